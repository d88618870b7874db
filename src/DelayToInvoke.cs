using UnityEngine;
using System.Collections;
using System;

public class DelayToInvoke : MonoBehaviour {
	/// <summary>
	/// Start it with StartCoroutine; the wait uses scaled time, so timeScale 0 stalls it.
	/// </summary>
	public static IEnumerator DelayToInvokeDo (Action action, float delaySeconds)  
	{  
		yield return new WaitForSeconds (delaySeconds);  
		action ();  
	}
}
