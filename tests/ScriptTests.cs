/*
 * xUnit checks of CloudManager and ModelShiftScript run through the stub engine. One test checks
 * cloud positions after a single Start and Update. The other checks, over many obstacles, that the
 * sprite and the collider come from the same list index.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void CloudPastLeftEdgeWrapsRightOfNextSibling()
    {
        var clouds = new GameObject();
        clouds.AddComponent<CloudManager>();
        foreach (var x in new[] { -2400f, -100f, -2350f })
        {
            var cloud = new GameObject();
            cloud.transform.localPosition = new Vector3(x, 5f, 7f);
            cloud.transform.SetParent(clouds.transform);
        }
        clouds.SendMessage("Start");
        clouds.SendMessage("Update");
        // Child 1 keeps x -100, and every child keeps y 5 and z 7; 2133 is -100 + 2233 and 4366 is
        // 2133 + 2233, so child 2's expected x rests on child 0's already moved x.
        Assert.Equal(new Vector3(2133f, 5f, 7f), clouds.transform.GetChild(0).localPosition);
        Assert.Equal(new Vector3(-100f, 5f, 7f), clouds.transform.GetChild(1).localPosition);
        Assert.Equal(new Vector3(4366f, 5f, 7f), clouds.transform.GetChild(2).localPosition);
    }

    [Fact]
    public void ModelShiftTakesSpriteAndColliderFromOneIndex()
    {
        var sprites = new List<Sprite> { new Sprite(), new Sprite() };
        foreach (var names in new[] { null, new List<Sprite>() }.Concat(Enumerable.Repeat(sprites, 20)))
        {
            var obstacle = new GameObject();
            var own = obstacle.AddComponent<SpriteRenderer>().sprite = new Sprite();
            var collider = obstacle.AddComponent<BoxCollider2D>();
            var shift = obstacle.AddComponent<ModelShiftScript>();
            shift.spriteNames = names;
            shift.offsetsCollider = new List<Vector2> { new Vector2(0f, 1f), new Vector2(0f, 2f) };
            shift.sizeCollider = new List<Vector2> { new Vector2(1f, 1f), new Vector2(2f, 2f) };
            obstacle.SendMessage("Start");
            var sprite = obstacle.GetComponent<SpriteRenderer>().sprite;
            // A sprite not in the list, as the object's own one is, gives IndexOf -1 and index 0,
            // which expects an untouched zero collider; a picked sprite gives 1 or 2, which offset
            // and size must match.
            float index = sprites.IndexOf(sprite) + 1;
            Assert.Equal(names == sprites, sprite != own);
            Assert.Equal(new Vector2(0f, index), collider.offset);
            Assert.Equal(new Vector2(index, index), collider.size);
        }
    }
}
