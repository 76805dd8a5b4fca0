// Stand-in for the WeChat withdraw service: "1" pays a key, "209" answers a key already paid;
// the paid keys are kept while the program runs.
using System;
using System.Collections.Generic;

public class WeChatContral : Singleton<WeChatContral>
{
    private readonly HashSet<string> paidKeys = new HashSet<string>();

    public void Withdraw(string key, Action<string> callback)
    {
        callback(paidKeys.Add(key) ? "1" : "209");
    }
}
