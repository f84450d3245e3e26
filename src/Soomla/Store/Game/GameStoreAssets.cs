using System.Collections.Generic;
using Soomla.Store;

namespace Soomla.Store.Game {
    /// <summary>
    /// This class defines our game's economy and the assets that it uses.
    /// </summary>
    public class GameStoreAssets : IStoreAssets {

        /** Static Final Members **/

        /// <summary>
        /// Main Currency
        /// </summary>
        public const string MAIN_CURRENCY_ITEM_ID = "currency_main";

        /// <summary>
        /// Classic No Ads
        /// </summary>
        public const string NO_ADS_LIFETIME_PRODUCT_ID = "no_ads";

		/// <summary>
		/// Packages
		/// </summary>
		public const string PACK_A_ID = "pack_a";
		/// <summary>
		/// Each pack ID serves as both the SOOMLA item ID and the market product ID in
		/// PurchaseWithMarket. The product in the app store console must therefore carry exactly
		/// this string. The amount actually charged is set in the market; the double passed here is
		/// only the price the game has on hand.
		/// </summary>
		public const string PACK_B_ID = "pack_b";
		public const string PACK_C_ID = "pack_c";

        /// <summary>
        /// Suits
        /// </summary>
        public const string UNIFORME_1_ITEM_ID = "uniforme1";
        /// <summary>
        /// Balances and equipped state are saved under these strings, and the same strings are
        /// repeated in the category lists. Renaming one after release leaves players who already
        /// own it with a balance under the old ID.
        /// </summary>
        public const string UNIFORME_2_ITEM_ID = "uniforme2";
        public const string UNIFORME_3_ITEM_ID = "uniforme3";
        public const string UNIFORME_4_ITEM_ID = "uniforme4";
        public const string UNIFORME_5_ITEM_ID = "uniforme5";
        public const string UNIFORME_6_ITEM_ID = "uniforme6";
        public const string UNIFORME_7_ITEM_ID = "uniforme7";
        public const string UNIFORME_8_ITEM_ID = "uniforme8";
        public const string UNIFORME_9_ITEM_ID = "uniforme9";
        public const string UNIFORME_10_ITEM_ID = "uniforme10";
        public const string UNIFORME_11_ITEM_ID = "uniforme11";
        public const string UNIFORME_12_ITEM_ID = "uniforme12";
        public const string UNIFORME_13_ITEM_ID = "uniforme13";
        public const string UNIFORME_14_ITEM_ID = "uniforme14";
        public const string UNIFORME_15_ITEM_ID = "uniforme15";
        public const string UNIFORME_16_ITEM_ID = "uniforme16";
        public const string UNIFORME_17_ITEM_ID = "uniforme17";
        public const string UNIFORME_18_ITEM_ID = "uniforme18";

        /// <summary>
        /// Boots
        /// </summary>
        public const string CHUTEIRA_1_ITEM_ID = "chuteira1";
        /// <summary>
        /// Each boot ID has to appear in CHUTEIRA_CATEGORY as well as in GetGoods. That listing is
        /// what makes equipping one boot unequip the others.
        /// </summary>
        public const string CHUTEIRA_2_ITEM_ID = "chuteira2";
        public const string CHUTEIRA_3_ITEM_ID = "chuteira3";
        public const string CHUTEIRA_4_ITEM_ID = "chuteira4";
        public const string CHUTEIRA_5_ITEM_ID = "chuteira5";
        public const string CHUTEIRA_6_ITEM_ID = "chuteira6";
        public const string CHUTEIRA_7_ITEM_ID = "chuteira7";
        public const string CHUTEIRA_8_ITEM_ID = "chuteira8";
        public const string CHUTEIRA_9_ITEM_ID = "chuteira9";
        public const string CHUTEIRA_10_ITEM_ID = "chuteira10";

        /// <summary>
        /// Character
        /// </summary>
		public const string PERSONAGEM_1_ITEM_ID = "personagem1";
		public const string PERSONAGEM_2_ITEM_ID = "personagem2";
		public const string PERSONAGEM_3_ITEM_ID = "personagem3";
		public const string PERSONAGEM_4_ITEM_ID = "personagem4";
		public const string PERSONAGEM_5_ITEM_ID = "personagem5";
		public const string PERSONAGEM_6_ITEM_ID = "personagem6";
		public const string PERSONAGEM_7_ITEM_ID = "personagem7";
		public const string PERSONAGEM_8_ITEM_ID = "personagem8";
		public const string PERSONAGEM_9_ITEM_ID = "personagem9";
		public const string PERSONAGEM_10_ITEM_ID = "personagem10";

        /** Functions **/

        public int GetVersion() {
            // SOOMLA reads this as the version number of the asset definitions below.
            return 0;
        }

        public VirtualCurrency[] GetCurrencies() {
            // This is the only currency. All three packs credit it, and every coin price below is
            // charged in it through MAIN_CURRENCY_ITEM_ID.
            return new VirtualCurrency[]{MAIN_CURRENCY};
        }

        public VirtualGood[] GetGoods() {
            // Every good, including the ad removal, must be in this array for the store to know
            // it. Keep it in step with the category lists: 18 kits + 10 boots + 10 characters + 1
            // lifetime good = 39 entries. Declaration order of the fields does not matter here,
            // because the type initializer has finished before any instance method runs.
            return new VirtualGood[]{UNIFORME_1, UNIFORME_2, UNIFORME_3, UNIFORME_4, UNIFORME_5, UNIFORME_6, UNIFORME_7, UNIFORME_8, UNIFORME_9, UNIFORME_10, UNIFORME_11, UNIFORME_12, UNIFORME_13, UNIFORME_14, UNIFORME_15, UNIFORME_16, UNIFORME_17, UNIFORME_18, CHUTEIRA_1, CHUTEIRA_2, CHUTEIRA_3, CHUTEIRA_4, CHUTEIRA_5, CHUTEIRA_6, CHUTEIRA_7, CHUTEIRA_8, CHUTEIRA_9, CHUTEIRA_10, PERSONAGEM_1, PERSONAGEM_2, PERSONAGEM_3, PERSONAGEM_4, PERSONAGEM_5, PERSONAGEM_6, PERSONAGEM_7, PERSONAGEM_8, PERSONAGEM_9, PERSONAGEM_10, NO_ADS_LTVG};
        }
		
		/// <summary>
		/// Coins per dollar grow with pack size: A gives 10000 / 1.99 ≈ 5025, B gives 50000 / 4.99
		/// ≈ 10020, C gives 150000 / 9.99 ≈ 15015. So B roughly doubles and C roughly triples the
		/// rate of A.
		/// </summary>
		public VirtualCurrencyPack[] GetCurrencyPacks() {
			// The whole catalogue costs 18 × 5000 + 10 × 2000 + 10 × 25000 = 360000 coins. That is
			// exactly two Pack C plus one Pack B plus one Pack A, 26.96 at the listed prices.
			return new VirtualCurrencyPack[]{PACK_A, PACK_B, PACK_C};
		}
		
        /// <summary>
        /// Each equippable good belongs to exactly one of these categories. With
        /// EquippingModel.CATEGORY, equipping an item unequips whichever item of the same category
        /// was equipped, which gives one kit, one boot and one character at a time.
        /// </summary>
        public VirtualCategory[] GetCategories() {
            return new VirtualCategory[]{UNIFORME_CATEGORY, PERSONAGEM_CATEGORY, CHUTEIRA_CATEGORY, GENERAL_CATEGORY};
        }

        /** Virtual Currencies **/

        /// <summary>
        /// Coins
        /// </summary>
        public static VirtualCurrency MAIN_CURRENCY = new VirtualCurrency(
			"Moeda",							// Name
			"",							// Description
			MAIN_CURRENCY_ITEM_ID	// ID
        );

		/// <summary>
		/// Currency Package Small
		/// </summary>
		public static VirtualCurrencyPack PACK_A = new VirtualCurrencyPack(
			"Pack A",						// Name
			"",						// Description
			PACK_A_ID,	        // ID
			10000,	   		                  // Currency Amount
			MAIN_CURRENCY_ITEM_ID,				// Currency ID
			new PurchaseWithMarket(        // Purchase Type
				PACK_A_ID,	// Purchase Product ID
				1.99						// Purchase Price
        ));

		/// <summary>
		/// Currency Package Medium
		/// </summary>
		public static VirtualCurrencyPack PACK_B = new VirtualCurrencyPack(
			"Pack B",						// Name
			"",						// Description
			PACK_B_ID,	        // ID
			50000,	   		                  // Currency Amount
			MAIN_CURRENCY_ITEM_ID,				// Currency ID
			new PurchaseWithMarket(        // Purchase Type
				PACK_B_ID,	// Purchase Product ID
				4.99						// Purchase Price
        ));

		/// <summary>
		/// Currency Package Large
		/// </summary>
		public static VirtualCurrencyPack PACK_C = new VirtualCurrencyPack(
			"Pack C",						// Name
			"",						// Description
			PACK_C_ID,	        // ID
			150000,	   		                  // Currency Amount
			MAIN_CURRENCY_ITEM_ID,				// Currency ID
			new PurchaseWithMarket(        // Purchase Type
				PACK_C_ID,	// Purchase Product ID
				9.99						// Purchase Price
        ));

        /** Virtual Categories **/

        public static VirtualCategory UNIFORME_CATEGORY = new VirtualCategory(
      "Uniforme", new List<string>(new string[] { UNIFORME_1_ITEM_ID, UNIFORME_2_ITEM_ID, UNIFORME_3_ITEM_ID, UNIFORME_4_ITEM_ID, UNIFORME_5_ITEM_ID, UNIFORME_6_ITEM_ID, UNIFORME_7_ITEM_ID, UNIFORME_8_ITEM_ID, UNIFORME_9_ITEM_ID, UNIFORME_10_ITEM_ID, UNIFORME_11_ITEM_ID, UNIFORME_12_ITEM_ID, UNIFORME_13_ITEM_ID, UNIFORME_14_ITEM_ID, UNIFORME_15_ITEM_ID, UNIFORME_16_ITEM_ID, UNIFORME_17_ITEM_ID, UNIFORME_18_ITEM_ID})
        );

    public static VirtualCategory PERSONAGEM_CATEGORY = new VirtualCategory(
      "Personagem", new List<string>(new string[] { PERSONAGEM_1_ITEM_ID, PERSONAGEM_2_ITEM_ID, PERSONAGEM_3_ITEM_ID, PERSONAGEM_4_ITEM_ID, PERSONAGEM_5_ITEM_ID, PERSONAGEM_6_ITEM_ID, PERSONAGEM_7_ITEM_ID, PERSONAGEM_8_ITEM_ID, PERSONAGEM_9_ITEM_ID, PERSONAGEM_10_ITEM_ID})
        );

    /// <summary>
    /// Item IDs are listed through the constants. A boot added to GetGoods without being added here
    /// would fall outside the one-per-category equipping.
    /// </summary>
    public static VirtualCategory CHUTEIRA_CATEGORY = new VirtualCategory(
      "Chuteira", new List<string>(new string[] { CHUTEIRA_1_ITEM_ID, CHUTEIRA_2_ITEM_ID, CHUTEIRA_3_ITEM_ID, CHUTEIRA_4_ITEM_ID, CHUTEIRA_5_ITEM_ID, CHUTEIRA_6_ITEM_ID, CHUTEIRA_7_ITEM_ID, CHUTEIRA_8_ITEM_ID, CHUTEIRA_9_ITEM_ID, CHUTEIRA_10_ITEM_ID})
        );

        /// <summary>
        /// The ad removal is a LifetimeVG bought once with real money, not with coins, and it is
        /// not equippable. It sits in its own category so that every good has a category.
        /// </summary>
        public static VirtualCategory GENERAL_CATEGORY = new VirtualCategory(
      "GeraL", new List<string>(new string[] { NO_ADS_LIFETIME_PRODUCT_ID }) // put the ID of all the non-consumable
        );

        /** Virtual Goods **/

        /// <summary>
        /// Classic No Ads
        /// Lifetime: Yes
        /// Price: $1.99
        /// </summary>
        public static VirtualGood NO_ADS_LTVG = new LifetimeVG(
            "No Ads", 											// Name
            "No More Ads!",         // Description
            NO_ADS_LIFETIME_PRODUCT_ID, 		                   // Item ID
            new PurchaseWithMarket(NO_ADS_LIFETIME_PRODUCT_ID, 1.99)); 		        // Purchase Type

        /// <summary>
        /// Suits
        /// </summary>
        public static VirtualGood UNIFORME_1 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 1", 											// Name
            "",         // Description
            UNIFORME_1_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        /// <summary>
        /// Static fields initialise in textual order. This good and every other good that reads
        /// MAIN_CURRENCY.ItemId must therefore stay below MAIN_CURRENCY. If moved above it, the
        /// field would still be null, and the type initializer would throw a NullReferenceException
        /// on first use of the class.
        /// </summary>
        public static VirtualGood UNIFORME_2 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 2", 											// Name
            "",         // Description
            UNIFORME_2_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        /// <summary>
        /// Every kit costs 5000 coins, half of Pack A. One Pack A buys two kits, and all eighteen
        /// kits take 90000 coins.
        /// </summary>
        public static VirtualGood UNIFORME_3 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 3", 											// Name
            "",         // Description
            UNIFORME_3_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_4 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 4", 											// Name
            "",         // Description
            UNIFORME_4_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_5 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 5", 											// Name
            "",         // Description
            UNIFORME_5_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_6 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 6", 											// Name
            "",         // Description
            UNIFORME_6_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_7 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 7", 											// Name
            "",         // Description
            UNIFORME_7_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_8 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 8", 											// Name
            "",         // Description
            UNIFORME_8_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_9 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 9", 											// Name
            "",         // Description
            UNIFORME_9_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_10 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 10", 											// Name
            "",         // Description
            UNIFORME_10_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_11 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 11", 											// Name
            "",         // Description
            UNIFORME_11_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_12 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 12", 											// Name
            "",         // Description
            UNIFORME_12_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_13 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 13", 											// Name
            "",         // Description
            UNIFORME_13_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_14 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 14", 											// Name
            "",         // Description
            UNIFORME_14_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_15 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 15", 											// Name
            "",         // Description
            UNIFORME_15_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_16 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 16", 											// Name
            "",         // Description
            UNIFORME_16_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_17 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 17", 											// Name
            "",         // Description
            UNIFORME_17_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                5000));

        public static VirtualGood UNIFORME_18 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Uniforme 18", 											// Name
            "",         // Description
            UNIFORME_18_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                5000));

        /// <summary>
        /// Boots
        /// </summary>
        public static VirtualGood CHUTEIRA_1 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 1", 											// Name
            "",         // Description
            CHUTEIRA_1_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                2000));

        /// <summary>
        /// At 2000 coins, boots are the cheapest goods. Pack A's 10000 coins buy five pairs, and
        /// all ten pairs take 20000 coins, less than half of Pack B.
        /// </summary>
        public static VirtualGood CHUTEIRA_2 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 2", 											// Name
            "",         // Description
            CHUTEIRA_2_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_3 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 3", 											// Name
            "",         // Description
            CHUTEIRA_3_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_4 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 4", 											// Name
            "",         // Description
            CHUTEIRA_4_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_5 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 5", 											// Name
            "",         // Description
            CHUTEIRA_5_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_6 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 6", 											// Name
            "",         // Description
            CHUTEIRA_6_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_7 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 7", 											// Name
            "",         // Description
            CHUTEIRA_7_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_8 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 8", 											// Name
            "",         // Description
            CHUTEIRA_8_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_9 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 9", 											// Name
            "",         // Description
            CHUTEIRA_9_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                2000));

        public static VirtualGood CHUTEIRA_10 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Chuteira 10", 											// Name
            "",         // Description
            CHUTEIRA_10_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                2000));

        /// <summary>
        /// Characters
        /// </summary>
        public static VirtualGood PERSONAGEM_1 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 1", 											// Name
            "",         // Description
            PERSONAGEM_1_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                25000));

        /// <summary>
        /// A character costs 25000 coins, the price of five kits and half of Pack B. All ten take
        /// 250000 coins, more than one Pack C alone provides.
        /// </summary>
        public static VirtualGood PERSONAGEM_2 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 2", 											// Name
            "",         // Description
            PERSONAGEM_2_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_3 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 3", 											// Name
            "",         // Description
            PERSONAGEM_3_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_4 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 4", 											// Name
            "",         // Description
            PERSONAGEM_4_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_5 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 5", 											// Name
            "",         // Description
            PERSONAGEM_5_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_6 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 6", 											// Name
            "",         // Description
            PERSONAGEM_6_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_7 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 7", 											// Name
            "",         // Description
            PERSONAGEM_7_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_8 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 8", 											// Name
            "",         // Description
            PERSONAGEM_8_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_9 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 9", 											// Name
            "",         // Description
            PERSONAGEM_9_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                MAIN_CURRENCY.ItemId,
                25000));

        public static VirtualGood PERSONAGEM_10 = new EquippableVG(
            EquippableVG.EquippingModel.CATEGORY,				// Equipping Model
            "Personagem 10", 											// Name
            "",         // Description
            PERSONAGEM_10_ITEM_ID,	// Product ID
            new PurchaseWithVirtualItem(				// Purchase Type
                 MAIN_CURRENCY.ItemId,
                25000));
    }
}
