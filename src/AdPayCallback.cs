/*
 * Singleton MonoBehaviour that receives a comma-separated payment result string. When the status
 * field is "1" and the pay id is "4", it sets the ad-free preference, then passes the third field
 * to a one-shot callback registered beforehand through SetCallback.
 */
using System;
using UnityEngine;

public class AdPayCallback : MonoBehaviour {
	private Action<String> callback;

    private static AdPayCallback mInstance;
    public static AdPayCallback Instance {
        get {
            return mInstance;
        }
    }
    void Awake() {
        Debug.Log ("+++AdPayCallback Awake: ");
        mInstance = this;
        DontDestroyOnLoad (this.gameObject);
    }

	public void handleResult (String result)
	{
        Debug.Log ("+++AdPayCallback handleResult: "+result);

		if (!string.IsNullOrEmpty (result)) {
			// For example, "1,4,abc" gives status "1", pay id "4" and "abc" for the callback.
			String[] data = result.Split (',');
			if (data [0].Equals ("1")) {
                Debug.Log("+++AdPayCallback payid : "+data[1]);
                Debug.Log("+++AdPayCallback payStr : "+data[2]);
                if (data [1].Equals ("4")) {
					PlayerPrefs.SetInt("is_ad_free",1);
				}

				//支付成功回调
				if (callback != null) {
			        callback (data [2]);
                    // Clearing the callback makes each registration fire at most once.
                    callback = null;
					
				}
			}
		}
	}
	public void SetCallback (Action<String> action)
    {
        callback = action;
    }
}
