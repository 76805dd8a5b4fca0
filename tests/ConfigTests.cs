/*
 * Checks two lookups against the loaded game data. StaticData finds config rows by key and gives
 * null on a miss, and clearing a list it returns does not shrink the table. InstanceHandler clones
 * and destroys through Unity until its two delegates are set, and through them afterwards.
 */
using EasyExcelGenerated;
using PathologicalGames;
using UnityEngine;
using Xunit;

public class ConfigTests : GameTest
{
    [Fact]
    public void StaticDataFindsRowsByKey()
    {
        var data = CSingleton<StaticData>.Instance;

        Assert.Equal(new[] { "1001", "1002" }, data.GetInfo<OrderConfig>(1).VegId);
        Assert.Equal("玉米", data.GetInfo<VegConfig>("1003").Name);
        Assert.Null(data.GetInfo<OrderConfig>(99));
        Assert.Null(data.GetInfo<VegConfig>("9999"));
        var lights = data.GetInfoList<RunLightConfig>();
        Assert.Equal(8, lights.Count);
        Assert.Equal(new[] { "light8_1", "light8_2", "light8_3", "light8_4", "light8_5" }, lights[7].Key);
        // Clearing the returned list leaves the next GetInfoList at 8 rows, so the stored table is
        // not the list handed out.
        lights.Clear();
        Assert.Equal(8, data.GetInfoList<RunLightConfig>().Count);
    }

    [Fact]
    public void InstanceHandlerGoesThroughItsDelegatesWhenSet()
    {
        var prefab = new GameObject("Coin");
        var copy = InstanceHandler.InstantiatePrefab(prefab, new Vector3(), Quaternion.identity);
        Assert.NotSame(prefab, copy);
        Assert.Equal("Coin(Clone)", copy.name);
        InstanceHandler.DestroyInstance(copy);
        Assert.False(copy);

        GameObject destroyed = null;
        InstanceHandler.InstantiateDelegates = (original, pos, rot) => original;
        InstanceHandler.DestroyDelegates = instance => destroyed = instance;
        Assert.Same(prefab, InstanceHandler.InstantiatePrefab(prefab, new Vector3(), Quaternion.identity));
        InstanceHandler.DestroyInstance(prefab);
        Assert.Same(prefab, destroyed);
        // The prefab is still alive, because the destroy delegate only recorded it.
        Assert.True(prefab);
        Assert.NotNull(PoolManager.Pools);
    }
}
