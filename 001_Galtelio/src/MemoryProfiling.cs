/*
 * Shows the Mono heap size, used Mono memory, the streaming assets path and LastPlayedMovie as
 * on-screen labels. Update samples the profiler every frame. The static Memory property returns
 * the instance set in Awake, or searches the scene while none is set.
 */
using UnityEngine;
using UnityEngine.Profiling;

public class MemoryProfiling : MonoBehaviour
{
	private static MemoryProfiling memory;

	private long usedMemInMB;
	private long maxHeapSizeInMB;
	public string LastPlayedMovie = "";

	public static MemoryProfiling Memory
	{
		get
		{
			if (memory == null)
			{
				memory = FindObjectOfType<MemoryProfiling>();
			}
			return memory;
		}
	}
	void Awake ()
	{
		memory = this; 
	}
	
	void Update ()
	{
		// Integer division truncates to whole megabytes, so 1,572,864 bytes shows as 1.
		maxHeapSizeInMB = Profiler.GetMonoHeapSizeLong() / (1024 * 1024);
		usedMemInMB = Profiler.GetMonoUsedSizeLong() / (1024 * 1024);
	}
	
	void OnGUI(){
		GUI.Label(new Rect(50,50,300,50), string.Format ("Heap: {0}", maxHeapSizeInMB));
		GUI.Label(new Rect(50,100,300,50), string.Format ("Used: {0}", usedMemInMB));
        GUI.Label(new Rect(50, 150, 300, 50), string.Format("{0}", Application.streamingAssetsPath));
        GUI.Label(new Rect(50, 200, 300, 50), string.Format("LastMovie {0}", LastPlayedMovie));

    }
}
