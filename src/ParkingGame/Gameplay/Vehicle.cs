using UnityEngine;

namespace ParkingGame.Gameplay
{
	public class Vehicle : MonoBehaviour
	{
		/// <summary>
		/// The car's current speed, set by the driving code.
		/// </summary>
		public float Velocity;
	}
}
