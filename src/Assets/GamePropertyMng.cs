/*
 * Holds the game's inspector-tuned settings, scene object references and shared runtime state as
 * fields on one MonoBehaviour, and fills three lookup tables: experience needed for the next
 * level, food specs by rarity, and character placement bounds per stage. Awake gets the PPMng on
 * the same GameObject and builds the food table, and getNextLvExp later reads the player's current
 * level through that PPMng. setCharaPosData fills all twelve placement entries and reads
 * goWallDown and goWallTop, so both walls must be assigned before it is called. Most fields are
 * public so other components can read or change this shared state directly.
 */
using UnityEngine;
using System.Collections.Generic;
using MyLibrary.MyDataType;

public class GamePropertyMng: MonoBehaviour {

    /// <summary>
    /// Hidden from the inspector and starting null, so it has to be assigned from code at runtime.
    /// </summary>
    [HideInInspector] public GameObject goUIRoot = null;             //URoot取得用


    /// <summary>
    /// Component references shared with subclasses; of these only gcPP is assigned in this class,
    /// in Awake, and the rest start null.
    /// </summary>
    protected AppMng gcApp = null;                                   //アプリ管理
    protected PPMng gcPP = null;                                     //プレイヤー情報
    protected AdsManager gcAds = null;                               //広告コントローラー
    protected CharaCtrl gcChara = null;                              //キャラクター情報
    protected NGUIUtilScalableUIRoot gcNGUIScalable = null;          //スケール管理

    /// <summary>
    /// Limits, counts, prices and resource paths are tuned in the inspector; none of them feed the
    /// tables built in this class.
    /// </summary>
    public int                      iMaxLv;
    public int                      iOpeningNum;
    public int                      iHaveMaxMoney;
    public int                      iHaveMaxItem;
    public int                      iItemPrice;
    public int                      iMaxItemBuyNum;
    public int                      iMaxHelpNum;
    public string                   strCommonResPath;
    public string                   strOpeningResPath;
    public string                   strGameResPath;

    //アイテム使用
    [HideInInspector] public  bool                          bItemUseFlg;
    /// <summary>
    /// fItemUseTime is exposed for tuning, while the flag above and fItemUseTimer are hidden from
    /// the inspector and hold runtime state.
    /// </summary>
    public float                    fItemUseTime;
    [HideInInspector] public  float                         fItemUseTimer;

    //パネル
    public GameObject               goPanel1;
    public GameObject               goPanel2;
    public GameObject               goPanel3;
    public GameObject               goPanel4;
    public GameObject               goPanel5;

    //背景・壁
    protected GameObject                        goBg;
    /// <summary>
    /// The local y of goWallTop and goWallDown becomes the upper and lower y bound of every entry
    /// in setCharaPosData, so moving these walls changes those bounds on the next call.
    /// </summary>
    [HideInInspector] public  GameObject                    goWallTop;
    [HideInInspector] public  GameObject                    goWallDown;
    public GameObject                           goWallRight;
    protected GameObject                        goWallLeft;

    //餌の出現間隔
    protected float                 fFoodAppearTimer;
    /// <summary>
    /// Each food appearance time and rarity rate comes as a normal value plus an Item counterpart,
    /// all set in the inspector.
    /// </summary>
    public float                    fFoodAppearTime;
    public float                    fFoodAppearTimeItem;
    [HideInInspector] public  float                         fFoodInterval;

    //サウンド
    [HideInInspector] public  AudioSource                   asBgm;
    [HideInInspector] public  AudioSource                   asOneShot;


    //スペック
    [HideInInspector] public  MyLibrary.MyDataType.EnumCharaState      E_CharaState;         //キャラクターの状態
    [HideInInspector] public  MyLibrary.MyDataType.ObjCharaType        S_ObjChara;           //キャラクター情報格納
    /// <summary>
    /// One entry per character stage: setCharaPosData maps index i to stage i + 1, so the fixed
    /// length of 12 matches its cases 1 to 12.
    /// </summary>
    [HideInInspector] public  CharaPosDataType[]            arrS_CPDT             = new CharaPosDataType[12];       //位置情報格納
    /// <summary>
    /// Only getNextLvExp writes this in this class, so it does not follow a level change until that
    /// method runs again.
    /// </summary>
    [HideInInspector] public  int                           iNeedExpNextLv;       //次のレベルに必要な経験値

    //ボイスセット
    [HideInInspector] public  AudioSource                   asCharaVoice;         //キャラの音源
    
    
    [HideInInspector] public  bool                          bLvUp                 = false;                          //レベルアップしたかどうか
    [HideInInspector] public  GameObject                    goLvUpBeforeBg;                                         //演出用フォーカス
    [HideInInspector] public  GameObject                    goLvUpBeforeWhite;                                      //演出用白
    [HideInInspector] public  GameObject                    goLvUpBeforeWhite2;                                     //演出用白2
    [HideInInspector] public  GameObject                    goLvUpEvoChara;                                         //演出用キャラ情報
    [HideInInspector] public  GameObject                    goLvUpResult;                                           //演出用リザルト
    [HideInInspector] public  GameObject                    goLvUpResultGrow;                                       //演出用育て名

    //餌
    public int                      iFoodMaxNum;                                                //餌の出現上限数
    /// <summary>
    /// Runtime food bookkeeping hidden from the inspector; both lists are created with the object,
    /// so they start empty rather than null.
    /// </summary>
    [HideInInspector] public  int                           iListFoodNum;                       //現在出現している数
    [HideInInspector] public  List<string >                 listFoodEat           = new List<string>();             //餌が食べられた順番管理用
    [HideInInspector] public  List<ObjFoodType >            listFoodAppear        = new List<ObjFoodType>();        //出現している餌


    /// <summary>
    /// setFoodSpec allocates this as 4 by 4 and writes only rows 1 to 3, so row 0 stays all zeros
    /// and a rarity value from 1 to 3 indexes its row directly; column 3 holds the generation
    /// probability step.
    /// </summary>
    protected float[,]              fArrFoodSpec;                   //餌の仕様格納用 [レア度, 栄養値・ダメージ値・移動速度]
    /// <summary>
    /// Integer weights for normal, rare and super rare food, with Item variants below.
    /// </summary>
    public int                      iFoodNRate; 
    public int                      iFoodRRate;
    public int                      iFoodSRRate;
    public int                      iFoodNRateItem; 
    public int                      iFoodRRateItem;
    public int                      iFoodSRRateItem;

    [HideInInspector] public  Vector3                       v3MoneyPos; 


    /// <summary>
    /// Gallery paging starts at page 1, not 0.
    /// </summary>
    [HideInInspector] public  int                           iGalleryPageNum       = 1;


    //オブジェクトをルートに取得
    protected GameObject                        goOPEDBg;
    protected GameObject                        goOpening;
    protected GameObject                        goOPTap;
    protected BtnMng                            bmOPTap;
    protected TweenScale                        twsOPTap;                                   //スケール

	//ポップアップ
    protected MyLibrary.MyDataType.ObjHeaderType               S_Header;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpHelp                S_Help;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpGallery             S_Gallery;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpGalleryPage         S_GalleryPage;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpGalleryDetailBg     S_GalleryDetailBg;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpGalleryDetailChara  S_GalleryDetailChara;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpItemAndShop         S_ItemAndShop;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpItemBuyEnd          S_ItemBuyEnd;
    [HideInInspector] public  MyLibrary.MyDataType.ObjPopUpSetting             S_Setting;
    [HideInInspector] public  GameObject                       goItemUseBg;                                            //アイテム使用中に使用する背景

    protected  Help                             gcHelp;
    protected  ItemShop                         gcItem;


    //ゲームオーバー
    [HideInInspector] public  bool                          bEndingEnd;          //終了しているか
    [HideInInspector] public  ObjEnding                     S_Ending;            //エンディング全般の情報
    [HideInInspector] public  ObjReset                      S_Reset;             //エンディング全般の情報

    //強制エンディング
    [HideInInspector] public  bool                          bEnding;
    [HideInInspector] public  int                           iEndingType;

    //GameClear
    [HideInInspector] public  GameObject                            goTrueEndTitle;
    [HideInInspector] public  GameObject                            goTrueEndReset;

    //全てノンアクティブ
    public GameObject                           goAllNoneActive;

    //フェードイン・アウト
    protected GameObject                        goFadeInOut;
    protected GameObject                        goPopUpBgBlack;
    protected TweenAlpha                        twaFadeInOut;

    //他分岐
    protected GameObject                        goTmp;

    private float                               fCYPosDiff            = -25f;

    /// <summary>
    /// Unity calls Awake before any Start, so gcPP and fArrFoodSpec are ready before other
    /// components' Start methods read them. GetComponent searches only this GameObject; if PPMng is
    /// not attached here, gcPP stays null and getNextLvExp throws a NullReferenceException.
    /// </summary>
    void Awake() {
        gcPP                        = GetComponent<PPMng>();                //プレイヤー情報取得
        setFoodSpec();                                                      //餌の仕様設定
    }

    /// <summary>
    /// Returns nothing; writes the experience threshold for the level after gcPP.iNowlv into
    /// iNeedExpNextLv. For example, at level 3 the switch tests 4 and stores 280. A next level
    /// outside 2 to 12, as at level 12 or above or at level 0 or below, falls to default and reuses
    /// 2430, the value for level 12.
    /// </summary>
    public void getNextLvExp() {
        switch (gcPP.iNowlv + 1) {
            case 2: iNeedExpNextLv  = 70;   break;
            case 3: iNeedExpNextLv  = 160;  break;
            case 4: iNeedExpNextLv  = 280;  break;
            case 5: iNeedExpNextLv  = 430;  break;
            case 6: iNeedExpNextLv  = 610;  break;
            case 7: iNeedExpNextLv  = 820;  break;
            case 8: iNeedExpNextLv  = 1070; break;
            case 9: iNeedExpNextLv  = 1340; break;
            case 10: iNeedExpNextLv = 1650; break;
            case 11: iNeedExpNextLv = 2010; break;
            case 12: iNeedExpNextLv = 2430; break;
            default: iNeedExpNextLv = 2430; break;
        }
    }

    /// <summary>
    /// Builds a fresh array on every call, so calling it again discards any changes other code made
    /// to the table. Each of rows 1 to 3 stores its own rarity id in column 0 (1 normal, 2 rare, 3
    /// super rare); nutrition rises 3, 5, 10 with rarity, while speed stays 180 and the probability
    /// step stays 1 for all three.
    /// </summary>
    protected void setFoodSpec() {
        fArrFoodSpec                = new float[4, 4];

        fArrFoodSpec[1, 0]          = 1;                    //ノーマル
        fArrFoodSpec[1, 1]          = 3;                    //栄養値
        fArrFoodSpec[1, 2]          = 180;                  //移動速度
        fArrFoodSpec[1, 3]          = 1;                    //生成確率移動量

        fArrFoodSpec[2, 0]          = 2;                    //レア
        fArrFoodSpec[2, 1]          = 5;                    //栄養値
        fArrFoodSpec[2, 2]          = 180;                  //移動速度
        fArrFoodSpec[2, 3]          = 1;                    //生成確率移動量

        fArrFoodSpec[3, 0]          = 3;                    //スーパーレア
        fArrFoodSpec[3, 1]          = 10;                   //栄養値
        fArrFoodSpec[3, 2]          = 180;                  //移動速度
        fArrFoodSpec[3, 3]          = 1;                    //生成確率移動量
    }


    /// <summary>
    /// Fills every entry of arrS_CPDT: the switch on i + 1 sets the x range, eating offsets, drag
    /// pivot offset, depth and level-up position for stages 1 to 12, then both y bounds are copied
    /// from the walls for every index. Each x range is symmetric about zero; for example i = 5 hits
    /// case 6 and gets -212 to 212. An index beyond 12 would match no case and receive only the y
    /// bounds.
    /// </summary>
    public void setCharaPosData() {
        for (int i = 0; i < arrS_CPDT.Length; ++i) {
            switch (i + 1) {
                case 1: //たまご
                    arrS_CPDT[i].fXposMin           = -234.0f;                                          //x座標の最小値
                    arrS_CPDT[i].fXposMax           =  234.0f;                                          //x座標の最大値
                    arrS_CPDT[i].fXPosEatDiff       =  100.0f;                                          //食べる時のx位置微調整用
                    arrS_CPDT[i].fYPosEatDiff       =  -20.0f;                                          //食べる時のy位置微調整用
                    arrS_CPDT[i].fYPosPivotDiff     = -176.0f;                                          //ドラッグした時のy位置微調整用
                    arrS_CPDT[i].fYPosDepth         =    0.0f; 
                    // The level-up position is a full local position, with z set to 0 in every
                    // case.
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  0.0f, -110.0f, 0.0f);               //レベルアップ時の位置
                    break;
                case 2: //しそだま
                    arrS_CPDT[i].fXposMin           = -230.0f;
                    arrS_CPDT[i].fXposMax           =  230.0f;
                    arrS_CPDT[i].fXPosEatDiff       =   80.0f;
                    arrS_CPDT[i].fYPosEatDiff       =  -20.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -162.0f;
                    arrS_CPDT[i].fYPosDepth         =  -17.0f; 
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  5.0f, -123.0f, 0.0f);
                    break;
                case 3: //はむたすけ
                    arrS_CPDT[i].fXposMin           = -230.0f;
                    arrS_CPDT[i].fXposMax           =  230.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  106.0f;
                    arrS_CPDT[i].fYPosEatDiff       =    0.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -186.0f;
                    arrS_CPDT[i].fYPosDepth         =   12.0f;
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  4.0f, -99.0f, 0.0f);
                    break;
                case 4: //はむたろう
                    arrS_CPDT[i].fXposMin           = -200.0f;
                    arrS_CPDT[i].fXposMax           =  200.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  128.0f;
                    arrS_CPDT[i].fYPosEatDiff       =    0.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -190.0f;
                    arrS_CPDT[i].fYPosDepth         =   14.0f;
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  1.0f, -95.0f, 0.0f);
                    break;
                case 5: //おおたろう
                    arrS_CPDT[i].fXposMin           = -200.0f;
                    arrS_CPDT[i].fXposMax           =  200.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  155.0f;
                    arrS_CPDT[i].fYPosEatDiff       =    0.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -198.0f;
                    arrS_CPDT[i].fYPosDepth         =   20.0f; 
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  0.0f, -81.0f, 0.0f);
                    break;
                case 6: //ゆのお
                    arrS_CPDT[i].fXposMin           = -212.0f;
                    arrS_CPDT[i].fXposMax           =  212.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  212.0f;
                    arrS_CPDT[i].fYPosEatDiff       =  131.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -289.0f;
                    arrS_CPDT[i].fYPosDepth         =  114.0f; 
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  4.0f, 13.0f, 0.0f);
                    break;
                case 7: //しおののお
                    arrS_CPDT[i].fXposMin           = -200.0f;
                    arrS_CPDT[i].fXposMax           =  200.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  146.0f;
                    arrS_CPDT[i].fYPosEatDiff       =    0.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -201.0f;
                    arrS_CPDT[i].fYPosDepth         =   45.0f; 
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  0.0f, -60.0f, 0.0f);
                    break;
                case 8: //あずきーの
                    arrS_CPDT[i].fXposMin           = -200.0f;
                    arrS_CPDT[i].fXposMax           =  200.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  186.0f;
                    arrS_CPDT[i].fYPosEatDiff       =   80.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -274.0f;
                    arrS_CPDT[i].fYPosDepth         =  100.0f; 
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  5.0f, -9.0f, 0.0f);
                    break;
                case 9: //りょけての
                    arrS_CPDT[i].fXposMin           = -200.0f;
                    arrS_CPDT[i].fXposMax           =  200.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  200.0f;
                    arrS_CPDT[i].fYPosEatDiff       =   0.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -184.0f;
                    arrS_CPDT[i].fYPosDepth         =   28.0f; 
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  0.0f, -84.0f, 0.0f);
                    break;
                case 10: //ムーンアのお
                    arrS_CPDT[i].fXposMin           = -197.0f;
                    arrS_CPDT[i].fXposMax           =  197.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  160.0f;
                    arrS_CPDT[i].fYPosEatDiff       =   53.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -247.0f;
                    arrS_CPDT[i].fYPosDepth         =   75.0f; 
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  -9.0f, -14.0f, 0.0f);   
                    break;
                case 11: //ムーンえあのお
                    arrS_CPDT[i].fXposMin           = -219.0f;
                    arrS_CPDT[i].fXposMax           =  219.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  180.0f;
                    arrS_CPDT[i].fYPosEatDiff       =  120.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -344.0f;
                    arrS_CPDT[i].fYPosDepth         =  178.0f;
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  0.0f, 80.0f, 0.0f);
                    break;
                case 12: //たまふ
                    arrS_CPDT[i].fXposMin           = -206.0f;
                    arrS_CPDT[i].fXposMax           =  206.0f;
                    arrS_CPDT[i].fXPosEatDiff       =  100.0f;
                    arrS_CPDT[i].fYPosEatDiff       =    0.0f;
                    arrS_CPDT[i].fYPosPivotDiff     = -369.0f;
                    arrS_CPDT[i].fYPosDepth         =  182.0f;
                    arrS_CPDT[i].v3LvUpPos          = new Vector3(  0.0f, 85.0f, 0.0f);
                    break;
            }


            //yはスケールからの位置にしたい
            arrS_CPDT[i].fYposMin = goWallDown.transform.localPosition.y;                                   //y座標の最小値
            // Placed after the switch, so it runs for every index whatever case matched. The
            // bounds are read once per call, so walls moved later are not reflected until
            // setCharaPosData runs again; both walls must be assigned before the call.
            arrS_CPDT[i].fYposMax = goWallTop.transform.localPosition.y;                                    //y座標の最大値
        }
    }
}
