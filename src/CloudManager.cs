/*
 * Keeps child cloud sprites scrolling in an endless loop by moving any cloud that passes the left
 * edge behind another cloud. Start collects the children once, in hierarchy order, and Update uses
 * that order to choose each cloud's new place. Clouds are only repositioned here and are not
 * otherwise moved.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class CloudManager : MonoBehaviour
{
    private List<GameObject> cloudSprites;
    void Start()
    {
        cloudSprites = new List<GameObject>();

        // connect sprites
        for (int i = 0, count = transform.childCount; i < count; ++i)
        {
            cloudSprites.Add(transform.GetChild(i).gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The next cloud in the list is the anchor, and the last cloud wraps to the first, so the
        // list order sets the chain.
        foreach (var go in cloudSprites)
        {
            int index = cloudSprites.IndexOf(go);

            // For example, if the next cloud is at x = 100, a cloud at -2301 jumps to 2333.
            if (go.transform.localPosition.x < -2300f)
            {
                if (index + 1 == cloudSprites.Count)
                {
                    go.transform.localPosition =
                        new Vector3(cloudSprites[0].transform.localPosition.x + 2233f,
                        go.transform.localPosition.y, go.transform.localPosition.z);
                }
                else
                {
                    go.transform.localPosition =
                        new Vector3(cloudSprites[index + 1].transform.localPosition.x + 2233f,
                        go.transform.localPosition.y, go.transform.localPosition.z);
                }
            }
        }
    }
}
