/*
 * On press-down, shows a native Android yes/no dialog; if the player answers YES it loads scene
 * index 1, and NO only logs.
 */
using UnityEngine;

public class AAL_BackToMM : MonoBehaviour 
{
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			AndroidDialog aNewDialog = AndroidDialog.Create("Exit", "Back to Main Menu?");
			aNewDialog.addEventListener( "complete", OnDialogClose );	
		}
	}
	
	private void OnDialogClose(CEvent e){
		(e.dispatcher as AndroidDialog).removeEventListener( "complete",OnDialogClose );
		// e.data is unboxed as int before the enum cast, and results other than YES and NO match
		// no case.
		switch((AndroidDialogResult)((int)e.data)){
			case AndroidDialogResult.YES:
				Debug.Log("Yes button pressed");
			Application.LoadLevel(1);
				break;
			case AndroidDialogResult.NO:
				Debug.Log("No button pressed");
				break;
		}	
	}
	
	void Start () 
	{
	
	}
	
	
	void Update () {
	
	}
}
