// Plays the engine's part for one platform. Arguments: changeTime steps [red]
using System;
using UnityEngine;
using UnityEngine.UI;

UIManager.isRed = args.Length > 2 && args[2] == "red";
GameObject platform = new GameObject();
SpriteRenderer sprite = platform.AddComponent<SpriteRenderer>();
Collider2D coll = platform.AddComponent<Collider2D>();
Animator anim = platform.AddComponent<Animator>();
metabolic_Sprike script = platform.AddComponent<metabolic_Sprike>();
script.red = new Sprite();
script.blue = new Sprite();
script.changeTime = float.Parse(args[0]);
script.changeTimeText = platform.AddComponent<Text>();
platform.SendMessage("Start");
for (int step = int.Parse(args[1]); step > 0; step--)
{
    platform.SendMessage("FixedUpdate");
    platform.SendMessage("Update");
    Console.WriteLine($"{script.changeTimeText.text} {(sprite.sprite == script.red ? "red" : "blue")} solid={coll.enabled} alpha={sprite.material.color.a} isBEblue={anim.GetBool("isBEblue")}");
}
