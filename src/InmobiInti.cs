/*
 * Initializes InMobiAndroid with appId and requests an interstitial when the object starts.
 */
using UnityEngine;

public class InmobiInti : MonoBehaviour
{
		public string appId;

		// Use this for initialization
		public InmobiInti ()
		{
				appId = "YOUR_INMOBI_APP_ID";
		}

		void Start ()
		{
				InMobiAndroid.init (appId, null);
				InMobiAndroid.loadInterstitial (appId);
		}
}
