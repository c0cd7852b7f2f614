using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using TorsaLin.UnionSDK;

public class UPASceneHandler : MonoBehaviour
{
    public string jumpSceneName = "";

    private void Start()
    {
        Init();
    }

    private void Init()
    {
        // Created and subscribed before showPrivacy is called, so an acceptance callback already
        // has a listener to reach.
        CallBackListener listener = CallBackListenerBase<CallBackListener>.Create();
        listener.onAccept += LoadScene;
        
        try
        {
            using (AndroidJavaObject javaObject = new AndroidJavaObject("com.wonder.util.UnionSdkUtils"))
            {
                javaObject.CallStatic("showPrivacy");
            }
        }
        catch (Exception ex)
        {
            Debug.LogError("[UPASceneHandler][AndroidCall][error]" + ex);
            LoadScene();
        }
    }

    /// <summary>
    /// Runs when the player accepts or the privacy call fails; a load failure is logged along with the scene name.
    /// </summary>
    private void LoadScene()
    {
        try
        {
            SceneManager.LoadScene(jumpSceneName);
        }
        catch (Exception ex)
        {
            Debug.LogError("[UPASceneHandler][LoadScene]" + jumpSceneName);
            Debug.LogError(ex);
        }
    }
}
