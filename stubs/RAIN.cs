// Stand-in for the RAIN AI rig, which can't be had here: an AIRig whose AI holds a working memory,
// a plain store of named items. No behaviour trees, sensors or navigation.
using System.Collections.Generic;
using UnityEngine;

namespace RAIN.Core
{
	public class AIRig : MonoBehaviour
	{
		public AI AI = new AI();
	}

	public class AI
	{
		public WorkingMemory WorkingMemory = new WorkingMemory();
	}

	public class WorkingMemory
	{
		private Dictionary<string, object> items = new Dictionary<string, object>();

		public void SetItem<T>(string name, T value) { items[name] = value; }
		public T GetItem<T>(string name) { object v; return items.TryGetValue(name, out v) ? (T)v : default(T); }
	}
}
