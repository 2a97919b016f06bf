using System;
using System.IO;
using IAP;
using ParkingGame;
using ParkingGame.Gameplay;
using ParkingGame.Weather;
using TapjoyUnity.Internal;
using TapjoyUnity.Internal.UnityCompat;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in's scenes and the console are shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	[Fact]
	public void PopupMessageFillsContentName()
	{
		Assert.Equal("You have already purchased City Pack. Thank you!", PopupContent.contentPurchuaseAlreadyDone.GetPopupMessage("City Pack"));
		Assert.Equal(PopupContent.restoreFail.message, PopupContent.restoreFail.GetPopupMessage("City Pack"));
	}

	[Fact]
	public void StartedTimeStampLogsLaterScenes()
	{
		StringWriter errors = new StringWriter();
		Console.SetError(errors);
		new GameObject("Timer").AddComponent<TimeStamp>().gameObject.SendMessage("Start");
		SceneManager.LoadScene("Garage");
		Assert.Contains("Scene Loaded:Garage time:", errors.ToString());
	}

	[Fact]
	public void TapjoyInitHandsOnSceneState()
	{
		new GameObject("Tapjoy").AddComponent<TapjoyUnityInit>();
		SceneManager.LoadScene("Menu");
		string arrived = "";
		UnityDependency.SceneLoaded += (scene, mode) => arrived += scene.Name + scene.BuildIndex + mode;
		SceneManager.LoadScene("Parking", LoadSceneMode.Additive);
		Assert.Equal("Parking" + SceneManager.GetSceneAt(1).buildIndex + 1, arrived);
		Assert.Equal(2, UnityDependency.sceneCount());
		Assert.Equal("Menu", UnityDependency.GetActiveScene().Name);
	}

	[Fact]
	public void SecondTapjoyInitAddsNoHandlers()
	{
		new GameObject("Tapjoy").AddComponent<TapjoyUnityInit>();
		new GameObject("Tapjoy").AddComponent<TapjoyUnityInit>();
		int arrived = 0;
		UnityDependency.SceneLoaded += (scene, mode) => arrived++;
		SceneManager.LoadScene("Menu");
		Assert.Equal(1, arrived);
	}

	[Fact]
	public void GlassDropSlidesWithCarSpeed()
	{
		Vehicle car = new GameObject("Car").AddComponent<Vehicle>();
		car.Velocity = 10f;
		new GameObject("Game").AddComponent<GameManager>().Vehicle = car;
		RainSystem rain = new GameObject("Rain").AddComponent<RainSystem>();
		GlassDrop drop = rain.SpawnGlassDrop(new Vector3(0.2f, -0.4f, 0f));
		Assert.InRange(drop.transform.localScale.x, rain.glassDropMinScale, rain.glassDropMaxScale);
		drop.gameObject.SendMessage("Update");
		Vector3 moved = drop.transform.localPosition;
		Assert.Equal((-0.4f, 0f), (moved.y, moved.z));
		Assert.InRange(moved.x - 0.2f, 1e-6f, rain.glassDropSlip * Time.deltaTime * car.Velocity * 1.2f);
		car.Velocity = 0f;
		drop.gameObject.SendMessage("Update");
		Assert.Equal(moved, drop.transform.localPosition);
	}

	[Fact]
	public void WipedDropReturnsToPoolOnce()
	{
		RainSystem rain = new GameObject("Rain").AddComponent<RainSystem>();
		GlassDrop drop = rain.SpawnGlassDrop(new Vector3(0f, 0f, 0f));
		Collider wiper = new GameObject("Wiper").AddComponent<Collider>();
		drop.gameObject.SendMessage("OnTriggerEnter", wiper);
		drop.gameObject.SendMessage("OnTriggerEnter", wiper);
		Assert.False(drop.GetComponent<Renderer>().enabled);
		Assert.NotSame(rain.SpawnGlassDrop(new Vector3(0f, 0f, 0f)), rain.SpawnGlassDrop(new Vector3(0f, 0f, 0f)));
	}
}
