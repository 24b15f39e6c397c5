/*
 * Shows a promotional panel whose picture pulses between full and shrunken scale each second. If
 * the saved RemoveAds flag is nonzero, the panel is destroyed instead. Public handlers open store
 * pages or hide the panel.
 */
using UnityEngine;

public class CrossPromotion : MonoBehaviour
{
	public GameObject Pic;
    bool alter = true;
	void Start()
	{
        // Destroy takes effect at the end of the frame, so the repeating call below is still
        // scheduled but never runs.
        if (PlayerPrefs.GetInt("RemoveAds", 0) != 0)
        {
            Destroy(gameObject);
        }
        InvokeRepeating("Anim", 1f, 1f);
	}

    void Anim()
    {
        // alter starts true, so the first call shrinks the picture to 0.2 and the next call
        // restores it to 1. Each tween lasts one second, matching the repeat interval.
        alter = !alter;
        if (alter == true)
        {
            iTween.ScaleTo(Pic.gameObject, iTween.Hash("scale", Vector3.one, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 1f));
        }
        else
        {
            iTween.ScaleTo(Pic.gameObject, iTween.Hash("scale", new Vector3(0.2f, 0.2f, 1f), "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 1f));
        }
    }
    void Update()
    {
    }
    public void Cross_MainMenu()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.promoapp1");
    }
    public void Cross_Store1()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.promoapp2&hl=en");
    }
    public void Cross_Store2()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.promoapp3");
    }
    public void CancelPromo()
    {
        gameObject.SetActive(false);
    }
}
