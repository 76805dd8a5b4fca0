/*
 * Shared services for the game: lazily created singletons, config tables parsed once from JSON
 * resources and cached, sprite lookup, an event bus, a frame-driven timer and a page registry.
 * TimerSystem counts its tasks down in Update, so delays only advance while frames are played. A
 * MonoSingleton component becomes Instance when it Awakes, and reading Instance before that builds
 * a new object of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EasyExcel;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using UnityEngine;

public class CSingleton<T> where T : class, new()
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }
            return instance;
        }
    }
}

public class Singleton<T> : CSingleton<T> where T : class, new()
{
}

public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>, new()
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }

    /// <summary>
    /// Each Awake overwrites instance, so the last one awoken wins. A subclass that overrides Awake
    /// must call this base, or Instance stays unset.
    /// </summary>
    protected virtual void Awake()
    {
        instance = (T)this;
    }
}

public class StaticData : CSingleton<StaticData>
{
    //配置表的行按[SerializeField]字段读入
    private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
    {
        ContractResolver = new DefaultContractResolver { IgnoreSerializableAttribute = false }
    };

    private readonly Dictionary<Type, IList> tables = new Dictionary<Type, IList>();

    /// <summary>
    /// The key field is found by reflection on every call, and the rows are scanned in order.
    /// key.Equals compares boxed values, so its type must match the field's: for an int key field,
    /// 3 finds the row, while 3L returns null.
    /// </summary>
    public T GetInfo<T>(object key) where T : EERowData
    {
        var keyField = typeof(T).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.IsDefined(typeof(EEKeyField), false));
        return Table<T>().FirstOrDefault(row => key.Equals(keyField.GetValue(row)));
    }

    public List<T> GetInfoList<T>() where T : EERowData
    {
        return new List<T>(Table<T>());
    }

    private List<T> Table<T>() where T : EERowData
    {
        if (!tables.TryGetValue(typeof(T), out var table))
        {
            // The config resource must exist, since its text is read directly. With these settings
            // Json.NET fills the fields of a [Serializable] row, private ones included, so the
            // JSON names are the field names, such as _id.
            var rows = JsonConvert.DeserializeObject<List<T>>(Resources.Load<TextAsset>("Config/" + typeof(T).Name).text, settings);
            rows.ForEach(row => row.OnAfterSerialized());
            tables[typeof(T)] = table = rows;
        }
        return (List<T>)table;
    }
}

public enum AtlasType
{
    Veg
}

public class AtlasManager : CSingleton<AtlasManager>
{
    public Sprite GetSprite(AtlasType type, string name)
    {
        return Resources.Load<Sprite>("Atlas/" + type + "/" + name);
    }
}

public enum NotificationID
{
    OrderTypeSelect
}

public static class EventSystem
{
    private static Dictionary<NotificationID, Action<object>> events = new Dictionary<NotificationID, Action<object>>();

    public static void Register(NotificationID id, Action<object> action)
    {
        // A missing ID leaves registered null, and null + action is just action, so the first
        // registration starts the chain. Registering the same action twice makes Send call it
        // twice.
        events.TryGetValue(id, out var registered);
        events[id] = registered + action;
    }

    public static void Send(NotificationID id, object data = null)
    {
        if (events.TryGetValue(id, out var registered))
        {
            registered(data);
        }
    }
}

public class TimerSystem : MonoSingleton<TimerSystem>
{
    private class TimeTask
    {
        public Action action;
        public float time;
    }

    private readonly List<TimeTask> tasks = new List<TimeTask>();

    public void AddTimeTask(Action action, float seconds)
    {
        tasks.Add(new TimeTask { action = action, time = seconds });
    }

    /// <summary>
    /// Loops over a copy, so actions may add tasks, as LightItem.Blink does; those new tasks start
    /// counting on the next frame. With a deltaTime of 0.033, a 0.1 second task reaches -0.032 and
    /// fires on the fourth frame.
    /// </summary>
    private void Update()
    {
        foreach (var task in tasks.ToArray())
        {
            task.time -= Time.deltaTime;
            if (task.time <= 0)
            {
                tasks.Remove(task);
                task.action();
            }
        }
    }
}

public class UIBase : MonoBehaviour
{
    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }
}

public class UIManager : MonoSingleton<UIManager>
{
    public List<UIBase> pages;

    public T GetBase<T>() where T : UIBase
    {
        return pages.OfType<T>().FirstOrDefault();
    }

    public void Show<T>() where T : UIBase
    {
        GetBase<T>().Show();
    }
}

public class CenterData
{
    public float ecpm;//广告平台返回的ecpm
}

public class CenterManager
{
    public static CenterData centerData = new CenterData();
}

public static class GameClock
{
    public static DateTime GetGameTime => DateTime.Now;
}

namespace Util
{
    public static class Helper
    {
        public static long GetNowTimestamp()
        {
            return DateTimeOffset.Now.ToUnixTimeSeconds();
        }

        public static DateTime GetDateTimeByTimestamp(long timestamp)
        {
            return DateTimeOffset.FromUnixTimeSeconds(timestamp).LocalDateTime;
        }

        /// <summary>
        /// Compares calendar dates, not elapsed time. 23:59 and 00:01 on the next day are apart,
        /// while 00:01 and 23:59 on the same day are not.
        /// </summary>
        public static bool IsOneDayApart(DateTime a, DateTime b)
        {
            return a.Date != b.Date;
        }
    }
}
