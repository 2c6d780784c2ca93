/*
 * On press-down, shows a native yes/no exit dialog; YES loads scene index 3, while NO only logs
 * and keeps the current scene.
 */
using UnityEngine;

public class AAL_QuitButton : MonoBehaviour 
{	
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			AndroidDialog aNewDialog = AndroidDialog.Create("Exit the King Abdicator?", "Do you want to abdicate that easy?");
			aNewDialog.addEventListener( "complete", OnDialogClose );	
		}
	}
	
	private void OnDialogClose(CEvent e)
	{
		(e.dispatcher as AndroidDialog).removeEventListener( "complete",OnDialogClose );
		// e.data is unboxed as int before the enum cast, and values other than YES and NO match no
		// case.
		switch((AndroidDialogResult)((int)e.data))
		{
			case AndroidDialogResult.YES:
				Debug.Log("Yes button pressed");
			Application.LoadLevel(3);
				break;
			case AndroidDialogResult.NO:
				Debug.Log("No button pressed");
				break;
		}	
	}
	
	void Start () 
	{
	
	}
}
