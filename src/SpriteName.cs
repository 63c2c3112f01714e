/// <summary>
/// 图集中的图片名，以及按物品类型和id设置图片的方法
/// </summary>
public static class SpriteName
{
	public const string COIN = "Coin";
	public const string GEM = "Gem";
	public const string COIN_BIG = "Coin_B";
	public const string GEM_BIG = "Gem_B";

	public const string LIGTH_BG = "Tab_Light_BG";
	public const string UNLIGTH_BG = "Tab_Unlight_BG";
	public const string ON_BTN = "On_BTN";
	public const string OFF_BTN = "Off_BTN";

	public const string EIGHT_COLOR = "Ball_Eight";
	public const string SMALL_COLOR = "Ball_Small";
	public const string BIG_COLOR = "Ball_Big";

	// 以下为前缀，后面接id
	public const string AVATAR_ICON = "Avatar";
	public const string AVATAR_FRAME_ICON = "Avatar_Frame";
	public const string TABLE = "Table";
	public const string TABLE_NAME = "Table_Name";
	public const string SHARE_ICON = "Share_Icon";
	public const string PURCHASE_PRICE = "Purchase_Price";

	/// <summary>
	/// Indexed by cue level, 1 to 4.
	/// </summary>
	public static readonly string[] CUE_LV_SPRITE_NAMES = new string[] { "Cue_Lv0", "Cue_Lv1", "Cue_Lv2", "Cue_Lv3", "Cue_Lv4" };

	private static readonly string[] VS_LOGO_NAMES = new string[] { "8B_Logo", "T8_Logo", "9B_Logo" };

	/// <summary>
	/// Item types: 0 coin, 1 gem, 3 box, 10 cue, 11 table, 14 avatar; any other shows as
	/// "Item" + type + "_" + id.
	/// </summary>
	private static string GetItemSpriteName(int type, int id)
	{
		switch (type)
		{
			case 0:
				return COIN;
			case 1:
				return GEM;
			case 3:
				return "Box" + id;
			case 10:
				return "Cue" + id;
			case 11:
				return TABLE + id;
			case 14:
				return AVATAR_ICON + id;
			default:
				return "Item" + type + "_" + id;
		}
	}

	public static void UpdateUISpriteName(int type, int id, UISprite sprite)
	{
		sprite.spriteName = GetItemSpriteName(type, id);
	}

	// 大图
	public static void UpdateUISpriteName_B(int type, int id, UISprite sprite)
	{
		sprite.spriteName = GetItemSpriteName(type, id) + "_B";
	}

	// 小图
	public static void UpdateUISpriteName_S(int type, int id, UISprite sprite)
	{
		sprite.spriteName = GetItemSpriteName(type, id) + "_S";
	}

	public static void UpdateSpriteOriginalSize(UISprite sprite)
	{
		sprite.MakePixelPerfect();
	}

	public static void SetSprite(UISprite sprite, string spriteName)
	{
		sprite.spriteName = spriteName;
		sprite.MakePixelPerfect();
	}

	public static void SetCueSprite(UISprite sprite, int cueId)
	{
		sprite.spriteName = "Cue" + cueId;
	}

	/// <summary>
	/// type is 0 for 8-ball, 1 for the 8-ball tournament and 2 for 9-ball; id is the index within
	/// that block of modes.
	/// </summary>
	public static void UpdateVsLogoName(int type, int id, UISprite sprite)
	{
		sprite.spriteName = VS_LOGO_NAMES[type] + id;
	}

	/// <summary>
	/// Mode ids run from 0 for 8-ball, from 100 for 9-ball and from 200 for the tournament.
	/// </summary>
	public static void UpdateVsModeSpriteName(int modeId, UISprite sprite)
	{
		if (modeId >= 200)
		{
			UpdateVsLogoName(1, modeId - 200, sprite);
		}
		else if (modeId >= 100)
		{
			UpdateVsLogoName(2, modeId - 100, sprite);
		}
		else
		{
			UpdateVsLogoName(0, modeId, sprite);
		}
	}

	public static void UpdateVsModeTitleSpriteName(int modeId, UISprite titleSprite, UISprite subTitleSprite)
	{
		bool isNineBall = modeId >= 100 && modeId < 200;
		titleSprite.spriteName = isNineBall ? "9ball_title" : "8ball_title";
		subTitleSprite.spriteName = modeId >= 200 ? "Tour_Title" : "1v1_Title";
	}
}
