using UnityEngine;


namespace PathologicalGames
{
	public static class InstanceHandler
	{
		/// <summary>
		/// An optional delegate allowing you to override all instantiations by SpawnPools.
		/// This is useful if you use a custom instantiation system like Photon's PhotonNetwork.Instantiate.
		/// </summary>
		public static InstantiateDelegate InstantiateDelegates;
		/// <summary>
		/// An optional delegate allowing you to override all instance destructions by SpawnPools.
		/// This is useful if you use a custom destruction system like Photon's PhotonNetwork.Destroy.
		/// </summary>
		public static DestroyDelegate DestroyDelegates;


		public delegate GameObject InstantiateDelegate(GameObject prefab, Vector3 pos, Quaternion rot);
		internal static GameObject InstantiatePrefab(GameObject prefab, Vector3 pos, Quaternion rot)
		{
			if (InstantiateDelegates != null)
				return InstantiateDelegates(prefab, pos, rot);

			return MonoBehaviour.Instantiate(prefab, pos, rot) as GameObject;
		} 


		public delegate void DestroyDelegate(GameObject instance);
		internal static void DestroyInstance(GameObject instance)
		{
			if (DestroyDelegates != null)
				DestroyDelegates(instance);
			else
				MonoBehaviour.Destroy(instance);
		}
	}
}
