/*
 * A coroutine that yields every frame until the given seconds of real time pass, unaffected by
 * Time.timeScale.
 */
using System.Collections;

public static class CoroutineUtil
{
    public static IEnumerator WaitForRealSeconds(float time)
    {
        float start = UnityEngine.Time.realtimeSinceStartup;
        while (UnityEngine.Time.realtimeSinceStartup < start + time)
        {
            yield return null;
        }
    }
}
