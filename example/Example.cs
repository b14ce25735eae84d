/*
 * Builds a parent object with a CloudManager and one child cloud per command-line x value, sends
 * Start then Update once, and prints each child's x. It then builds three obstacles whose
 * ModelShiftScript gets two sprites and matching collider lists, sends Start, and prints the
 * sprite index and collider size it ends with.
 */
#:project ../src/Game.csproj
using UnityEngine;

var clouds = new GameObject();
clouds.AddComponent<CloudManager>();
foreach (var x in args)
{
    var cloud = new GameObject();
    // float.Parse reads the argument in the current culture and throws FormatException on text
    // that is not a number.
    cloud.transform.localPosition = new Vector3(float.Parse(x), 0f, 0f);
    cloud.transform.SetParent(clouds.transform);
}
clouds.SendMessage("Start");
clouds.SendMessage("Update");
for (int i = 0; i < clouds.transform.childCount; ++i)
    Console.WriteLine($"cloud {i}: x {clouds.transform.GetChild(i).localPosition.x}");

var sprites = new List<Sprite> { new Sprite(), new Sprite() };
for (int i = 0; i < 3; ++i)
{
    var obstacle = new GameObject();
    obstacle.AddComponent<SpriteRenderer>();
    var collider = obstacle.AddComponent<BoxCollider2D>();
    var shift = obstacle.AddComponent<ModelShiftScript>();
    shift.spriteNames = sprites;
    shift.offsetsCollider = new List<Vector2> { new Vector2(0f, 1f), new Vector2(0f, 2f) };
    shift.sizeCollider = new List<Vector2> { new Vector2(1f, 1f), new Vector2(2f, 2f) };
    obstacle.SendMessage("Start");
    // The renderer's sprite starts null, so IndexOf prints -1 if Start leaves it unset, otherwise
    // 0 or 1.
    Console.WriteLine($"obstacle {i}: sprite {sprites.IndexOf(shift.GetComponent<SpriteRenderer>().sprite)}, collider size {collider.size.x} x {collider.size.y}");
}
