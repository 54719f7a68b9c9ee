/*
 * Calls both manager Init methods once per process; the static flag skips them on later Start
 * calls.
 */
using UnityEngine;

public class InitGame : MonoBehaviour
{
    private static bool isInited = false;

    // Use this for initialization
    void Start()
    {
        if (!isInited)
        {
            isInited = true;
            UMengManger.inter.Init();
            ZYADManager.instance.Init();
        }
    }
}
