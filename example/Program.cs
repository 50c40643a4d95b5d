// Does Unity's part: builds the game's object, then uses GamePropertyMng as the game's other scripts do.
// dotnet run --project example -- LEVEL WALL_TOP_Y WALL_DOWN_Y
using System;
using UnityEngine;

GameObject          goGame              = new GameObject();                                     //ゲーム本体
goGame.AddComponent<PPMng>();
// Awake runs inside this call, before the level and walls below are set, so it sees level 1.
GamePropertyMng     gcProp              = goGame.AddComponent<GamePropertyMng>();               //Awakeが走る

gcProp.goWallTop                        = new GameObject();                                     //上の壁
gcProp.goWallTop.transform.localPosition  = new Vector3(0.0f, float.Parse(args[1]), 0.0f);
gcProp.goWallDown                       = new GameObject();                                     //下の壁
gcProp.goWallDown.transform.localPosition = new Vector3(0.0f, float.Parse(args[2]), 0.0f);

goGame.GetComponent<PPMng>().iNowlv     = int.Parse(args[0]);                                   //現在のレベル
gcProp.getNextLvExp();
// Reads the walls' y into every entry's y bounds, so the walls are set above.
gcProp.setCharaPosData();

Console.WriteLine($"next level exp: {gcProp.iNeedExpNextLv}");
for (int i = 0; i < gcProp.arrS_CPDT.Length; ++i) {
    Console.WriteLine($"chara {i + 1}: x {gcProp.arrS_CPDT[i].fXposMin}..{gcProp.arrS_CPDT[i].fXposMax}, y {gcProp.arrS_CPDT[i].fYposMin}..{gcProp.arrS_CPDT[i].fYposMax}");
}
