/*
 * Tests GamePropertyMng with xUnit: each test adds PPMng at a chosen level and then
 * GamePropertyMng, whose Awake the stub runs at once. The tests check the next-level experience,
 * the food table that Awake fills (read by reflection because it is not public), and the position
 * data built from the walls.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class GamePropertyMngTests {

    //Unityと同じくPPMngの後にGamePropertyMngを追加する
    private static GamePropertyMng addGameProperty(int iLv) {
        GameObject goGame = new GameObject();
        goGame.AddComponent<PPMng>().iNowlv = iLv;
        return goGame.AddComponent<GamePropertyMng>();
    }

    [Fact]
    public void NextLvExpFollowsTheTableAndItsDefault() {
        GamePropertyMng gcProp = addGameProperty(1);
        gcProp.getNextLvExp();
        Assert.Equal(70, gcProp.iNeedExpNextLv);

        gcProp = addGameProperty(12);
        gcProp.getNextLvExp();
        Assert.Equal(2430, gcProp.iNeedExpNextLv);
    }

    [Fact]
    public void AwakeFillsTheFoodSpec() {
        float[,] fArrFoodSpec = (float[,])typeof(GamePropertyMng)
            .GetField("fArrFoodSpec", BindingFlags.Instance | BindingFlags.NonPublic)
            .GetValue(addGameProperty(1));
        Assert.Equal(new float[] { 3, 5, 10 }, new[] { fArrFoodSpec[1, 1], fArrFoodSpec[2, 1], fArrFoodSpec[3, 1] });
    }

    [Fact]
    public void CharaPosDataTakesItsTableAndTheWalls() {
        GamePropertyMng gcProp = addGameProperty(1);
        gcProp.goWallTop  = new GameObject();
        gcProp.goWallTop.transform.localPosition  = new Vector3(0.0f, 400.0f, 0.0f);
        gcProp.goWallDown = new GameObject();
        gcProp.goWallDown.transform.localPosition = new Vector3(0.0f, -380.0f, 0.0f);
        // Both walls must be assigned before setCharaPosData, since every entry's y bounds are
        // expected to come from them.
        gcProp.setCharaPosData();

        Assert.Equal(-234.0f, gcProp.arrS_CPDT[0].fXposMin);
        Assert.Equal( 234.0f, gcProp.arrS_CPDT[0].fXposMax);
        Assert.Equal(-369.0f, gcProp.arrS_CPDT[11].fYPosPivotDiff);
        foreach (var S_CPDT in gcProp.arrS_CPDT) {
            Assert.Equal(-380.0f, S_CPDT.fYposMin);
            Assert.Equal( 400.0f, S_CPDT.fYposMax);
        }
    }
}
