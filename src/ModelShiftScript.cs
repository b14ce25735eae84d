/*
 * Gives each object a random sprite and the collider shape that goes with it.
 */
using System.Collections.Generic;
using UnityEngine;

public class ModelShiftScript : MonoBehaviour
{
    public List<Sprite> spriteNames;
    public List<Vector2> offsetsCollider;
    public List<Vector2> sizeCollider;
    void Start()
    {
        if (spriteNames != null && spriteNames.Count > 0)
        {
            // The upper bound is exclusive for ints, so every sprite can be chosen.
            int index = Random.Range(0, spriteNames.Count);

            SpriteRenderer currentSprite = transform.GetComponent<SpriteRenderer>();
            currentSprite.sprite = spriteNames[index];

            // Both collider lists are read at the same index as the sprite, so they need at least
            // as many entries.
            BoxCollider2D currentCollider = transform.GetComponent<BoxCollider2D>();
            currentCollider.offset = offsetsCollider[index];
            currentCollider.size = sizeCollider[index];
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
