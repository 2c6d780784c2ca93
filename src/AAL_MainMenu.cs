/*
 * Has an empty Awake, so adding it to an object changes nothing.
 */
using UnityEngine;

public class AAL_MainMenu : MonoBehaviour 
{
	void Awake ()
	{
	}
}
