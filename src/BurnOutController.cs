/*
 * Runs the pre-race burnout: Start hides listed objects and clears shared Constant flags, the
 * start button sets gear 2 and marks burnout active, and once EnemyBurnOut.EnemyDone is set, each
 * frame shows the Go button and emits smoke.
 */
using UnityEngine;

public class BurnOutController : MonoBehaviour
{
	public GameObject[] BeforeStart_Hide;
	public GameObject StartBurnOutText;
	public UITexture Burntexts;
	private float span;
	private int ind;
	public AudioClip skidSound;
	public AudioClip RaceSound;
	public float burnSpeed = 0.3f;
	public GameObject GoButton;
	public GameObject Smoke;

	
	// Use this for initialization
	void Start ()
	{
		// Looping keeps whichever clip changeSound assigns playing continuously.
		audio.loop = true;
		Constant.IsGameStarted = false;
		Constant.IsBurnoutStatus = false;
		foreach (GameObject bs in BeforeStart_Hide) {
			// Null entries in the inspector array are skipped.
			if (bs != null) {
				bs.SetActive (false);
			}
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (EnemyBurnOut.EnemyDone) {
			GoButton.SetActive(true);
			// The emitter is read from Smoke's first child, and this is set again every frame
			// while the flag stays true.
			Smoke.transform.GetChild(0).GetComponent<ParticleEmitter>().emit = true;
		}
	}
	 public void BurnOutStartButton ()
	{
		Debug.Log ("Button Clicked");
		Constant.CurrentTargetGear = 2;
		Constant.AutoTargetGear = 2;
		Constant.IsBurnoutStatus = true;
		StartBurnOutText.SetActive (false);
		
		Constant.BurnSpeed = burnSpeed;
	}
	
	 public void changeSound ()
	{
		GetComponent<AudioSource> ().clip = RaceSound;
		audio.clip = RaceSound;
		audio.Play ();
		
	}
	
	
}
