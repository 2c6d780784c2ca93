/*
 * On press-down, asks in a native yes/no dialog whether to quit; YES quits the application and NO
 * leaves it running.
 */
using UnityEngine;

public class AAL_RealQuitButton : MonoBehaviour 
{
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			AndroidDialog aNewDialog = AndroidDialog.Create("Abdicate forever?", "You know abdicating is losing, right??");
			aNewDialog.addEventListener( "complete", OnDialogClose );	
		}
	}
	
	private void OnDialogClose(CEvent e)
	{
		(e.dispatcher as AndroidDialog).removeEventListener( "complete",OnDialogClose );
		// e.data is unboxed as int before the enum cast, and results other than YES and NO do
		// nothing.
		switch((AndroidDialogResult)((int)e.data))
		{
		case AndroidDialogResult.YES:
			Application.Quit();
			break;
		case AndroidDialogResult.NO:
			break;
		}	
	}
	
	
	void Start () 
	{
	
	}
	
	
	void Update () {
	
	}
}
