using UnityEngine;

namespace ParkingGame.Weather
{
	public abstract class ScreenDrop : MonoBehaviour
	{
		protected Transform _transform;
		protected Renderer _renderer;
		protected RainSystem _rainSystem;
		protected Vector3 _direction;
		protected float _currentTime;
		protected float _randomSpeed;
		protected float _randomTime;
		protected int _currentDistortion;

		public void Initialize(RainSystem rainSystem)
		{
			_rainSystem = rainSystem;
			_transform = transform;
			_renderer = GetComponent<Renderer>();
		}

		void Update()
		{
			if(_renderer.enabled)
			{
				_currentTime += Time.deltaTime;
				SlipDrop();
			}
		}

		public abstract void DisableDrop();
		public abstract void Spawn(Vector3 position);
		protected abstract void SlipDrop();
	}
}
