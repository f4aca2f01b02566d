/*
 * Singleton MonoBehaviour that receives a numeric video-ad result string and, when it parses to 1,
 * invokes and then clears a one-shot callback registered through SetCallback.
 */
using System;
using UnityEngine;

public class AdVedioCallBack : MonoBehaviour {
	private Action callback;

    private static AdVedioCallBack mInstance;
    public static AdVedioCallBack Instance {
        get {
            return mInstance;
        }
    }
    void Awake() {
        Debug.Log ("+++AdVedioCallBack Awake: ");
        mInstance = this;
        DontDestroyOnLoad (this.gameObject);
    }

	public void handleResult (String result)
	{
        Debug.Log ("+++AdVedioCallBack handleResult: "+result);

		if (!string.IsNullOrEmpty (result)) {
			// int.Parse throws on non-numeric text, so the result must be an integer string.
			int code = int.Parse (result);
			if (code==1) {
                Debug.Log ("+++AdVedioCallBack");

				//视频广 回调    完整观看
				if (callback != null) {
			        callback ();
                    // A later result runs nothing until SetCallback is called again.
                    callback = null;
					
				}
			}
		}
	}
	public void SetCallback (Action action)
    {
        callback = action;
    }
	
}
