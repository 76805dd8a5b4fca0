/*
 * Gives the whole program one shared, static SpawnPoolsDict.
 */
using UnityEngine;

namespace PathologicalGames
{
	public static class PoolManager
	{
		/// <summary>
		/// readonly stops the dictionary from being reassigned but still lets its contents change.
		/// </summary>
		public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
	}
}
