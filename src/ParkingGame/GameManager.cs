using UnityEngine;

using ParkingGame.Gameplay;

namespace ParkingGame
{
	public class GameManager : MonoBehaviour
	{
		public static GameManager Instance { get; private set; }

		public Vehicle Vehicle;

		void Awake()
		{
			Instance = this;
		}
	}
}
