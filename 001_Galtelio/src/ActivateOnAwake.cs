/*
 * Sets every non-null entry in Objects active during Awake, skipping empty slots.
 */
using UnityEngine;

public class ActivateOnAwake : MonoBehaviour
{

    public GameObject[] Objects;

    void Awake()
    {
        for (int i = 0; i < Objects.Length; i++)
        {
            if (Objects[i] != null)
                Objects[i].SetActive(true);
        }
    }

	void Start () {
	
	}
}
