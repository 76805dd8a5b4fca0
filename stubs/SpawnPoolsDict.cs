// Stand-in for the PathologicalGames pool asset's SpawnPoolsDict, PoolManager.Pools' dictionary
// of pools by name; this project only creates it.
namespace PathologicalGames
{
    public class SpawnPoolsDict
    {
    }
}
