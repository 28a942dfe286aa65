/*
 * Collects the game's shared string keys, a few links and the level count as public static fields,
 * so any script can read them as PPs.Name without an instance in the scene. SoundScript_ passes
 * SOUNDVOLUME to PlayerPrefs.GetFloat, and the other keys are strings of the same form. Most
 * per-level keys are a base key with a decimal index appended and no separator. The fields are not
 * readonly, so any code can reassign them at run time. Static initializers run top to bottom, so
 * every derived key needs its base declared above it.
 */
using UnityEngine;

public class PPs : MonoBehaviour
{
	 /// <summary>
	 /// The audio, input and minimap toggle keys are full literals rather than built from BNDLID,
	 /// so changing BNDLID leaves them unchanged.
	 /// </summary>
	 public static string PPAUDIO_TOGGLE = "com.fl.game.ball.balance.premium.auio_toggle_2";
	 public static string PPINPUT_TOGGLE = "com.fl.game.ball.balance.premium.input_toggle";
	 public static string PPMINIMAP_TOGGLE = "com.fl.game.ball.balance.premium.minimap_toggle_2";

	 /// <summary>
	 /// The current level, highest level and high score keys are also literals and do not depend on
	 /// BNDLID.
	 /// </summary>
	 public static string PPCURR_LEVEL = "com.fl.game.ball.balance.premium.curr_level_2";
	 public static string PPMAX_LEVEL = "com.fl.game.ball.balance.premium.max_level_2";
	 public static string PPHIGHSCORE = "com.fl.game.ball.balance.premium.highscore_2";

	 public static string PPINTALLCOUNT = "com.fl.game.ball.balance.premium.intallCounter";
	 /// <summary>
	 /// This is the number of levels. It matches the fifteen keys in each per-level family below,
	 /// but changing it adds or removes no keys, so a new level needs a new field in every family.
	 /// </summary>
	 public static int TOTAL_LEVEL = 15;

	 /// <summary>
	 /// This is the base for the per-level high score keys further down. PPSHSCOREL1_4 to
	 /// PPSHSCOREL15_4 append 1 to 15.
	 /// </summary>
	 public static string PPSHSCORECMN = "com.fl.game.ball.balance.premium.saveHighScore";
	 /// <summary>
	 /// This is the base for the level-clear keys. PPSLEVEL_1 through PPSLEVEL_15 use indices 1 to
	 /// 15, one-based like the high score keys.
	 /// </summary>
	 public static string PPSLEVELCLEAR = "com.fl.game.ball.balance.premium.level.clear";
	 /// <summary>
	 /// For example, PPSLEVEL_10 is PPSLEVELCLEAR followed by "10". Exact-key lookups keep it apart
	 /// from PPSLEVEL_1 even though one string begins with the other.
	 /// </summary>
	 public static string PPSLEVEL_1 = PPSLEVELCLEAR + "1";
	 public static string PPSLEVEL_2 = PPSLEVELCLEAR + "2";
	 public static string PPSLEVEL_3 = PPSLEVELCLEAR + "3";
	 public static string PPSLEVEL_4 = PPSLEVELCLEAR + "4";
	 public static string PPSLEVEL_5 = PPSLEVELCLEAR + "5";
	 public static string PPSLEVEL_6 = PPSLEVELCLEAR + "6";
	 public static string PPSLEVEL_7 = PPSLEVELCLEAR + "7";
	 public static string PPSLEVEL_8 = PPSLEVELCLEAR + "8";
	 public static string PPSLEVEL_9 = PPSLEVELCLEAR + "9";
	 public static string PPSLEVEL_10 = PPSLEVELCLEAR + "10";
	 public static string PPSLEVEL_11 = PPSLEVELCLEAR + "11";
	 public static string PPSLEVEL_12 = PPSLEVELCLEAR + "12";
	 public static string PPSLEVEL_13 = PPSLEVELCLEAR + "13";
	 public static string PPSLEVEL_14 = PPSLEVELCLEAR + "14";
	 public static string PPSLEVEL_15 = PPSLEVELCLEAR + "15";

	 public static string PPADSTATUS_CanShowAds = "com.fl.game.ball.balance.premium.levelppadsstatus";
	 /// <summary>
	 /// MOREAPPSLINK below is built from this value once, at type initialization, so reassigning
	 /// SERVERLINK later does not change MOREAPPSLINK.
	 /// </summary>
	 public static string SERVERLINK = "http://moreapps.example/Moreapps/";

	 /// <summary>
	 /// The value ends in a query separator, so text appended to it goes straight into the query
	 /// string.
	 /// </summary>
	 public static string MOREAPPSLINK = SERVERLINK + "json.php?";
	 public static string MOREAPPS_CATAGNAME = "categoryName";
	 public static string MOREAPPS_GAMENAME = "";

	 /// <summary>
	 /// The high score keys are one-based: entry n is PPSHSCORECMN plus n, so PPSHSCOREL7_4 ends in
	 /// "7".
	 /// </summary>
	 public static string PPSHSCOREL1_4 = PPSHSCORECMN + "1";
	 public static string PPSHSCOREL2_4 = PPSHSCORECMN + "2";
	 public static string PPSHSCOREL3_4 = PPSHSCORECMN + "3";
	 public static string PPSHSCOREL4_4 = PPSHSCORECMN + "4";
	 public static string PPSHSCOREL5_4 = PPSHSCORECMN + "5";
	 public static string PPSHSCOREL6_4 = PPSHSCORECMN + "6";
	 public static string PPSHSCOREL7_4 = PPSHSCORECMN + "7";
	 public static string PPSHSCOREL8_4 = PPSHSCORECMN + "8";
	 public static string PPSHSCOREL9_4 = PPSHSCORECMN + "9";
	 public static string PPSHSCOREL10_4 = PPSHSCORECMN + "10";
	 public static string PPSHSCOREL11_4 = PPSHSCORECMN + "11";
	 public static string PPSHSCOREL12_4 = PPSHSCORECMN + "12";
	 public static string PPSHSCOREL13_4 = PPSHSCORECMN + "13";
	 public static string PPSHSCOREL14_4 = PPSHSCORECMN + "14";
	 public static string PPSHSCOREL15_4 = PPSHSCORECMN + "15";
	 public static string ACC4GAME ="https://play.google.com/store/apps/developer?id=Sample+Studio";

	/// <summary>
	/// This is the prefix for every key declared below it except PPSTotalEarnCoin, which is written
	/// out as a literal. If it changes, all those keys get new names, and lookups under the new
	/// names miss values stored under the old ones.
	/// </summary>
	public static string BNDLID ="com.fl.game.ball.balance.premium";

	public static string THEMECOLOR = BNDLID + ".color";
	/// <summary>
	/// SoundScript_ reads this key every frame with PlayerPrefs.GetFloat and uses it as AudioSource
	/// volume, which works on a 0 to 1 scale.
	/// </summary>
	public static string SOUNDVOLUME = BNDLID + ".sound" ;
	public static string MUSICVOLUME = BNDLID + ".music" ;
	/// <summary>
	/// The per-level families from here on are zero-based: PPSTouchL0_ to PPSTouchL14_ give fifteen
	/// keys. The level-clear and high score families run 1 to 15 instead.
	/// </summary>
	public static string PPSTouchL = BNDLID + ".touch";
	/// <summary>
	/// A zero-based index i maps to suffix i here but to i + 1 in PPSLEVEL_ and PPSHSCOREL. For i =
	/// 4 that gives PPSTouchL4_ here and PPSLEVEL_5 there.
	/// </summary>
	public static string PPSTouchL0_ = PPSTouchL + "0";
	public static string PPSTouchL1_ = PPSTouchL + "1";
	public static string PPSTouchL2_ = PPSTouchL + "2";
	public static string PPSTouchL3_ = PPSTouchL + "3";
	public static string PPSTouchL4_ = PPSTouchL + "4";
	public static string PPSTouchL5_ = PPSTouchL + "5";
	public static string PPSTouchL6_ = PPSTouchL + "6";
	public static string PPSTouchL7_ = PPSTouchL + "7";
	public static string PPSTouchL8_ = PPSTouchL + "8";
	public static string PPSTouchL9_ = PPSTouchL + "9";
	public static string PPSTouchL10_ = PPSTouchL + "10";
	public static string PPSTouchL11_ = PPSTouchL + "11";
	public static string PPSTouchL12_ = PPSTouchL + "12";
	public static string PPSTouchL13_ = PPSTouchL + "13";
	public static string PPSTouchL14_ = PPSTouchL + "14";
	/// <summary>
	/// The time keys follow the same zero-based pattern, from PPSTimeL + "0" through PPSTimeL +
	/// "14".
	/// </summary>
	public static string PPSTimeL = BNDLID + ".time";
	public static string PPSTimeL0_ = PPSTimeL + "0";
	public static string PPSTimeL1_ = PPSTimeL + "1";
	public static string PPSTimeL2_ = PPSTimeL + "2";
	public static string PPSTimeL3_ = PPSTimeL + "3";
	public static string PPSTimeL4_ = PPSTimeL + "4";
	public static string PPSTimeL5_ = PPSTimeL + "5";
	public static string PPSTimeL6_ = PPSTimeL + "6";
	public static string PPSTimeL7_ = PPSTimeL + "7";
	public static string PPSTimeL8_ = PPSTimeL + "8";
	public static string PPSTimeL9_ = PPSTimeL + "9";
	public static string PPSTimeL10_ = PPSTimeL + "10";
	public static string PPSTimeL11_ = PPSTimeL + "11";
	public static string PPSTimeL12_ = PPSTimeL + "12";
	public static string PPSTimeL13_ = PPSTimeL + "13";
	public static string PPSTimeL14_ = PPSTimeL + "14";
	/// <summary>
	/// The pickup keys are zero-based, 0 to 14. PPSPickupObjL starts with the same text, but its
	/// added "obj" keeps keys distinct: ".pickup1" versus ".pickupobj1".
	/// </summary>
	public static string PPSPickupL = BNDLID + ".pickup";
	public static string PPSPickupL0_ = PPSPickupL + "0";
	public static string PPSPickupL1_ = PPSPickupL + "1";
	public static string PPSPickupL2_ = PPSPickupL + "2";
	public static string PPSPickupL3_ = PPSPickupL + "3";
	public static string PPSPickupL4_ = PPSPickupL + "4";
	public static string PPSPickupL5_ = PPSPickupL + "5";
	public static string PPSPickupL6_ = PPSPickupL + "6";
	public static string PPSPickupL7_ = PPSPickupL + "7";
	public static string PPSPickupL8_ = PPSPickupL + "8";
	public static string PPSPickupL9_ = PPSPickupL + "9";
	public static string PPSPickupL10_ = PPSPickupL + "10";
	public static string PPSPickupL11_ = PPSPickupL + "11";
	public static string PPSPickupL12_ = PPSPickupL + "12";
	public static string PPSPickupL13_ = PPSPickupL + "13";
	public static string PPSPickupL14_ = PPSPickupL + "14";
	/// <summary>
	/// This key is written as a literal rather than built from BNDLID, so it does not follow
	/// changes to BNDLID.
	/// </summary>
	public static string PPSTotalEarnCoin = "com.fl.game.ball.balance.premium.totalearn";
	/// <summary>
	/// The high rate keys are zero-based, 0 to 14, unlike the one-based high score keys built on
	/// PPSHSCORECMN.
	/// </summary>
	public static string PPSHRATEL = BNDLID + ".saveHighRate";
	public static string PPSHRATEL0_ = PPSHRATEL + "0";
	public static string PPSHRATEL1_ = PPSHRATEL + "1";
	public static string PPSHRATEL2_ = PPSHRATEL + "2";
	public static string PPSHRATEL3_ = PPSHRATEL + "3";
	public static string PPSHRATEL4_ = PPSHRATEL + "4";
	public static string PPSHRATEL5_ = PPSHRATEL + "5";
	public static string PPSHRATEL6_ = PPSHRATEL + "6";
	public static string PPSHRATEL7_ = PPSHRATEL + "7";
	public static string PPSHRATEL8_ = PPSHRATEL + "8";
	public static string PPSHRATEL9_ = PPSHRATEL + "9";
	public static string PPSHRATEL10_ = PPSHRATEL + "10";
	public static string PPSHRATEL11_ = PPSHRATEL + "11";
	public static string PPSHRATEL12_ = PPSHRATEL + "12";
	public static string PPSHRATEL13_ = PPSHRATEL + "13";
	public static string PPSHRATEL14_ = PPSHRATEL + "14";
	public static string PPSLevelFinishL = BNDLID + ".LevelFinish";
	public static string PPSLevelFinishL0_ = PPSLevelFinishL + "0";
	public static string PPSLevelFinishL1_ = PPSLevelFinishL + "1";
	public static string PPSLevelFinishL2_ = PPSLevelFinishL + "2";
	public static string PPSLevelFinishL3_ = PPSLevelFinishL + "3";
	public static string PPSLevelFinishL4_ = PPSLevelFinishL + "4";
	public static string PPSLevelFinishL5_ = PPSLevelFinishL + "5";
	public static string PPSLevelFinishL6_ = PPSLevelFinishL + "6";
	public static string PPSLevelFinishL7_ = PPSLevelFinishL + "7";
	public static string PPSLevelFinishL8_ = PPSLevelFinishL + "8";
	public static string PPSLevelFinishL9_ = PPSLevelFinishL + "9";
	public static string PPSLevelFinishL10_ = PPSLevelFinishL + "10";
	public static string PPSLevelFinishL11_ = PPSLevelFinishL + "11";
	public static string PPSLevelFinishL12_ = PPSLevelFinishL + "12";
	public static string PPSLevelFinishL13_ = PPSLevelFinishL + "13";
	public static string PPSLevelFinishL14_ = PPSLevelFinishL + "14";
	public static string PPSHealthL = BNDLID + ".health";
	public static string PPSHealthL0_ = PPSHealthL + "0";
	public static string PPSHealthL1_ = PPSHealthL + "1";
	public static string PPSHealthL2_ = PPSHealthL + "2";
	public static string PPSHealthL3_ = PPSHealthL + "3";
	public static string PPSHealthL4_ = PPSHealthL + "4";
	public static string PPSHealthL5_ = PPSHealthL + "5";
	public static string PPSHealthL6_ = PPSHealthL + "6";
	public static string PPSHealthL7_ = PPSHealthL + "7";
	public static string PPSHealthL8_ = PPSHealthL + "8";
	public static string PPSHealthL9_ = PPSHealthL + "9";
	public static string PPSHealthL10_ = PPSHealthL + "10";
	public static string PPSHealthL11_ = PPSHealthL + "11";
	public static string PPSHealthL12_ = PPSHealthL + "12";
	public static string PPSHealthL13_ = PPSHealthL + "13";
	public static string PPSHealthL14_ = PPSHealthL + "14";
	/// <summary>
	/// The pickup object keys are zero-based, 0 to 14. PPSPickupObjL14_ is the last per-level key
	/// declared.
	/// </summary>
	public static string PPSPickupObjL = BNDLID + ".pickupobj";
	public static string PPSPickupObjL0_ = PPSPickupObjL + "0";
	public static string PPSPickupObjL1_ = PPSPickupObjL + "1";
	public static string PPSPickupObjL2_ = PPSPickupObjL + "2";
	public static string PPSPickupObjL3_ = PPSPickupObjL + "3";
	public static string PPSPickupObjL4_ = PPSPickupObjL + "4";
	public static string PPSPickupObjL5_ = PPSPickupObjL + "5";
	public static string PPSPickupObjL6_ = PPSPickupObjL + "6";
	public static string PPSPickupObjL7_ = PPSPickupObjL + "7";
	public static string PPSPickupObjL8_ = PPSPickupObjL + "8";
	public static string PPSPickupObjL9_ = PPSPickupObjL + "9";
	public static string PPSPickupObjL10_ = PPSPickupObjL + "10";
	public static string PPSPickupObjL11_ = PPSPickupObjL + "11";
	public static string PPSPickupObjL12_ = PPSPickupObjL + "12";
	public static string PPSPickupObjL13_ = PPSPickupObjL + "13";
	public static string PPSPickupObjL14_ = PPSPickupObjL + "14";
}
