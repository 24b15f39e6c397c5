/*
 * Counts burnTime down only during burnout frames, then sets the static EnemyDone flag.
 */
using UnityEngine;

public class EnemyBurnOut : MonoBehaviour
{
	public static bool EnemyDone;
	public float burnTime = 2f;

	void Start ()
	{
		EnemyDone = false;
	}

	void Update ()
	{
		if (Constant.IsBurnoutStatus) {
			burnTime -= Time.deltaTime;
			if (burnTime <= 0) {
				EnemyDone = true;
			}
		}
	}
}
