// Example that does the host's part for both scripts; a payment is answered unpaid.
using System;
using UnityEngine;

class Example {
	static void Main () {
		new AdPayCallback ();
		new AdVedioCallBack ();
		String line;
		// Reads space-separated commands until end of input.
		while ((line = Console.ReadLine ()) != null) {
			String[] data = line.Split (' ');
			if (data [0].Equals ("video")) {
				AdVedioCallBack.Instance.SetCallback (() => Console.WriteLine ("video watched"));
				AdVedioCallBack.Instance.handleResult (data [1]);
			} else if (data [0].Equals ("pay")) {
				AdPayCallback.Instance.SetCallback (payStr => Console.WriteLine ("paid: " + payStr));
				// The leading 0 answers unpaid: "pay 4 remove_ads" becomes "0,4,remove_ads", which
				// the tests expect to leave is_ad_free at 0 without calling back.
				AdPayCallback.Instance.handleResult ("0," + data [1] + "," + data [2]);
			}
		}
		Console.WriteLine ("is_ad_free: " + PlayerPrefs.GetInt ("is_ad_free"));
	}
}
