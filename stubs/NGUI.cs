// Stand-in for NGUI: the texture widget and the redraw call that RefreshMaterial uses.
using System;
using UnityEngine;

public class UITexture : MonoBehaviour
{
	public Material material;
}

public static class NGUITools
{
	public static void SetDirty (UITexture widget)
	{
		Console.WriteLine (widget.name + " redrawn with " + widget.material.name);
	}
}
