/*
 * Declares the data types shared under MyLibrary.MyDataType: an enum with no members, thirteen
 * structs with no fields, and CharaPosDataType. CharaPosDataType's floats bound a character's x
 * and y positions and hold offsets for eating, dragging and depth, and it also holds a Vector3 for
 * the level-up position.
 */
using UnityEngine;

namespace MyLibrary.MyDataType {

    /// <summary>
    /// With no members, the only value a default-initialized variable of this enum holds is 0,
    /// which has no name.
    /// </summary>
    public enum EnumCharaState {                                        //キャラクターの状態
    }

    /// <summary>
    /// These structs carry no data, so every instance of one equals every other.
    /// </summary>
    public struct ObjCharaType {}                                       //キャラクター情報
    public struct ObjHeaderType {}                                      //ヘッダー
    public struct ObjPopUpHelp {}                                       //ヘルプ
    public struct ObjPopUpGallery {}                                    //ギャラリー
    public struct ObjPopUpGalleryPage {}                                //ギャラリーのページ
    public struct ObjPopUpGalleryDetailBg {}                            //ギャラリー詳細の背景
    public struct ObjPopUpGalleryDetailChara {}                         //ギャラリー詳細のキャラ
    public struct ObjPopUpItemAndShop {}                                //アイテム・ショップ
    public struct ObjPopUpItemBuyEnd {}                                 //アイテム購入完了
    public struct ObjPopUpSetting {}                                    //設定
    public struct ObjEnding {}                                          //エンディング
    public struct ObjReset {}                                           //リセット
    public struct ObjFoodType {}                                        //餌

    //キャラクターの位置情報
    public struct CharaPosDataType {
        /// <summary>
        /// In a new array every field starts at 0. The tests expect setCharaPosData to set fYposMin
        /// and fYposMax of each entry to the lower and upper wall y positions.
        /// </summary>
        public float                fXposMin;                           //x座標の最小値
        public float                fXposMax;                           //x座標の最大値
        public float                fYposMin;                           //y座標の最小値
        public float                fYposMax;                           //y座標の最大値
        public float                fXPosEatDiff;                       //食べる時のx位置微調整用
        public float                fYPosEatDiff;                       //食べる時のy位置微調整用
        public float                fYPosPivotDiff;                     //ドラッグした時のy位置微調整用
        public float                fYPosDepth;                         //奥行き用のy位置
        public Vector3              v3LvUpPos;                          //レベルアップ時の位置
    }
}
