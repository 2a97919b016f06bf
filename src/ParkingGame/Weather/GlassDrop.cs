/*
 * Manages a rain drop on the glass. Spawn places, sizes and aims the drop, SlipDrop moves it at
 * the vehicle's speed, and DisableDrop hides it and returns it to the rain system's pool.
 */
using UnityEngine;

using ParkingGame;
using ParkingGame.Gameplay;

namespace ParkingGame.Weather
{
	public class GlassDrop : ScreenDrop
	{
		public override void DisableDrop()
		{
			if(_renderer != null)
			{
				_renderer.enabled = false;
			}
			
			if(_rainSystem != null)
			{
				_rainSystem.ReturnGlassDropToPool(this);
			}
		}
		
		/// <summary>
		/// Only a visible drop is disabled, so a second trigger contact doesn't return the same
		/// drop to the pool again.
		/// </summary>
		void OnTriggerEnter(Collider other)
		{
			if(_renderer != null)
			{
				if(_renderer.enabled)
				{
					DisableDrop();
				}
			}
		}
		
		public override void Spawn(Vector3 position)
		{
			_currentTime = 0f;
			_randomSpeed = Random.Range(0.5f, 1.2f);
			_randomTime = Random.Range(-0.5f, 0.5f);
			
			_transform.localPosition = position;
			float scale = Random.Range(_rainSystem.glassDropMinScale, _rainSystem.glassDropMaxScale);
			_transform.localScale = new Vector3(scale, scale, 1f);
			// Random.Range with ints excludes the upper bound, giving a distortion from 384 to
			// 511.
			_currentDistortion = Random.Range(0, 128) + 384;
			
			// Tripling x and clamping y keeps drops from running downward; e.g. position (0.2,
			// -0.5, 1) becomes (0.6, 0, 0), which normalizes to (1, 0, 0).
			_direction = _transform.localPosition;
			_direction.x *= 3f;
			_direction.y = Mathf.Max(0f, _direction.y);
			_direction.z = 0f;
			_direction.Normalize();
			
			if(_renderer != null)
			{
				_renderer.enabled = true;
			}
		}
		
		protected override void SlipDrop()
		{
			if(GameManager.Instance.Vehicle != null)
			{
				// The step grows with the vehicle's velocity and the per-drop speed factor, and is
				// skipped while there is no vehicle.
				Vector3 delta = _direction * _rainSystem.glassDropSlip * Time.deltaTime * GameManager.Instance.Vehicle.Velocity * _randomSpeed;
				_transform.localPosition += delta;
			}
		}
	}
}
