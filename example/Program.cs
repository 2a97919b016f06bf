using IAP;
using ParkingGame;
using ParkingGame.Gameplay;
using ParkingGame.Weather;
using TapjoyUnity.Internal;
using TapjoyUnity.Internal.UnityCompat;
using UnityEngine;
using UnityEngine.SceneManagement;

Debug.Log(PopupContent.contentPurchuaseAlreadyDone.GetPopupMessage("City Pack"));
Debug.Log(PopupContent.storeNotReady.GetPopupMessage("City Pack"));
Debug.Log(MiscTexts.localNotificationAwayMessage + "\n" + MiscTexts.levelEndZoneWarning + "\n" + MiscTexts.socialShareMessage + "\n" + MiscTexts.socialMailTitle);
IAPGameItemPackData coins = new IAPGameItemPackData { itemID = GameItemID.Coins, count = 500 };
Debug.Log(JsonUtility.ToJson(new[] { coins, new IAPGameItemPackData { itemID = GameItemID.Fuel, count = 3 } }));

GameObject timer = new GameObject("TimeStamp");
timer.AddComponent<TimeStamp>();
SceneManager.LoadScene("Menu");
timer.SendMessage("Start");
SceneManager.LoadScene("City");
SceneManager.LoadScene("Garage");

new GameObject("Tapjoy").AddComponent<TapjoyUnityInit>();
UnityDependency.SceneLoaded += (scene, mode) => Debug.Log("Tapjoy got " + scene.Name + " #" + scene.BuildIndex + " mode " + mode);
SceneManager.LoadScene("Parking");
SceneManager.LoadScene("Rain", LoadSceneMode.Additive);
Debug.Log("scenes " + UnityDependency.sceneCount() + ", active " + UnityDependency.GetActiveScene().Name + ", at 1 " + UnityDependency.GetSceneAt(1).Name + ", " + UnityDependency.ToJson(coins));

Vehicle car = new GameObject("Car").AddComponent<Vehicle>();
car.Velocity = 10f;
new GameObject("Game").AddComponent<GameManager>().Vehicle = car;
RainSystem rain = new GameObject("Rain").AddComponent<RainSystem>();
GlassDrop[] drops = { rain.SpawnGlassDrop(new Vector3(0.2f, -0.4f, 0f)), rain.SpawnGlassDrop(new Vector3(-0.3f, 0.1f, 0f)) };
for(int frame = 1; frame <= 4; frame++)
{
	car.Velocity = frame == 4 ? 0f : 10f;
	foreach(GlassDrop drop in drops)
	{
		drop.gameObject.SendMessage("Update");
	}
	Debug.Log("frame " + frame + " speed " + car.Velocity + ": " + drops[0].transform.localPosition + " " + drops[1].transform.localPosition);
}
Collider wiper = new GameObject("Wiper").AddComponent<Collider>();
drops[0].gameObject.SendMessage("OnTriggerEnter", wiper);
drops[0].gameObject.SendMessage("OnTriggerEnter", wiper);
Debug.Log("wiped drop shown " + drops[0].GetComponent<Renderer>().enabled + "; next spawns reuse it: " + (rain.SpawnGlassDrop(new Vector3(0f, 0f, 0f)) == drops[0]) + ", " + (rain.SpawnGlassDrop(new Vector3(0f, 0f, 0f)) == drops[0]));
