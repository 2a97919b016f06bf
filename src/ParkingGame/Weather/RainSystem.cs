using System.Collections.Generic;
using UnityEngine;

namespace ParkingGame.Weather
{
	public class RainSystem : MonoBehaviour
	{
		public float glassDropMinScale = 0.05f;
		public float glassDropMaxScale = 0.15f;
		public float glassDropSlip = 0.1f;

		protected Stack<GlassDrop> _glassDropPool = new Stack<GlassDrop>();

		public void ReturnGlassDropToPool(GlassDrop drop)
		{
			_glassDropPool.Push(drop);
		}

		public GlassDrop SpawnGlassDrop(Vector3 position)
		{
			GlassDrop drop;
			if(_glassDropPool.Count > 0)
			{
				drop = _glassDropPool.Pop();
			}
			else
			{
				GameObject dropObject = new GameObject("GlassDrop");
				dropObject.AddComponent<Renderer>();
				drop = dropObject.AddComponent<GlassDrop>();
				drop.Initialize(this);
			}
			drop.Spawn(position);
			return drop;
		}
	}
}
