// Stand-ins for iTween and NGUI, not the real ones; ScaleTo sets the end scale at once.
using UnityEngine;

public class iTween
{
	public enum EaseType { easeOutCubic }
	public static object[] Hash (params object[] args) => args;
	public static void ScaleTo (GameObject target, object[] args) => target.transform.localScale = (Vector3)args[System.Array.IndexOf (args, "scale") + 1];
}

public class UITexture : MonoBehaviour { }
