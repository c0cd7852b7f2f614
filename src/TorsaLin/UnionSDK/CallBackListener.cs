/*
 * Creates a listener component on a GameObject that survives scene loads and gives that object the
 * subclass's fixed name; the union SDK listener runs onAccept when onPrivacyAccept is called.
 */
using System;
using UnityEngine;

public abstract class CallBackListenerBase<T> : MonoBehaviour where T : CallBackListenerBase<T>
{
    public abstract string GAME_OBJECT_NAME { get; }

    private string typeName;

    public static T Create()
    {
        GameObject go = new GameObject("CallBackListenerBase");
        DontDestroyOnLoad(go);
        // AddComponent runs Awake at once, so the placeholder name is replaced before Create
        // returns.
        return go.AddComponent<T>();
    }

    protected virtual void Awake()
    {
        // Set before the first Log call so that its prefix includes the type name.
        typeName = typeof(T).Name;
        Log("[Awake]");
        this.gameObject.name = GAME_OBJECT_NAME;
    }

    protected virtual void Log(string msg)
    {
        string now = DateTime.Now.ToString();
        Debug.Log(now + " [" + typeName + "] - " + msg);
    }
}

namespace TorsaLin.UnionSDK
{
    public class CallBackListener : CallBackListenerBase<CallBackListener>
    {
        public override string GAME_OBJECT_NAME => "unionSdkCallback";

        public Action onAccept;

        public void onPrivacyAccept(string arg)
        {
            Log("[onPrivacyAccept]" + arg);
            onAccept?.Invoke();
        }
    }
}
