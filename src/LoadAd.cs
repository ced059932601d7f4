/*
 * Loads an InMobiAndroid interstitial for appId on each click of the object.
 */
using UnityEngine;

public class LoadAd : MonoBehaviour
{
		public string appId;

		// Use this for initialization
		public LoadAd ()
		{
				appId = "YOUR_INMOBI_APP_ID";
		}

		void Start ()
		{
		}
        /// <summary>
        /// Unity calls this only on objects with a collider.
        /// </summary>
        void OnMouseDown ()
        {
                InMobiAndroid.loadInterstitial (appId);
        }

}
