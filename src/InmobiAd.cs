/*
 * Shows an InMobiAndroid interstitial once, when the attached object starts.
 */
using UnityEngine;

public class InmobiAd : MonoBehaviour
{
		void Start ()
		{
				InMobiAndroid.showInterstitial ();
		}
}
