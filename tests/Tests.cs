/*
 * Drives both callback scripts with xUnit, where PlayerPrefs and each script's Instance are
 * static, so state carries between tests.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void PaymentCallsBackOnceWithPayStr () {
		new AdPayCallback ();
		List<String> got = new List<String> ();
		AdPayCallback.Instance.SetCallback (got.Add);
		AdPayCallback.Instance.handleResult ("0,4,remove_ads");
		// Results read as status,code,payload: status 0 is ignored, code 2 passes the payload to
		// the callback, and code 4 only sets is_ad_free.
		AdPayCallback.Instance.handleResult ("1,2,coins");
		Assert.Equal (0, PlayerPrefs.GetInt ("is_ad_free"));
		AdPayCallback.Instance.handleResult ("1,4,remove_ads");
		Assert.Equal (new [] { "coins" }, got);
		Assert.Equal (1, PlayerPrefs.GetInt ("is_ad_free"));
	}

	[Fact]
	public void VideoCallsBackOnceWhenWatched () {
		new AdVedioCallBack ();
		int calls = 0;
		AdVedioCallBack.Instance.SetCallback (() => calls++);
		AdVedioCallBack.Instance.handleResult ("");
		AdVedioCallBack.Instance.handleResult ("0");
		Assert.Equal (0, calls);
		AdVedioCallBack.Instance.handleResult ("1");
		// A repeated 1 must not call again.
		AdVedioCallBack.Instance.handleResult ("1");
		Assert.Equal (1, calls);
	}
}
