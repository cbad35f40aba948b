namespace TorleLix.GUI.Properties {
    public partial class GameImg {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special8", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_special9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_special9", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap goblin_warrior {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("goblin_warrior", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Goldschatz {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Goldschatz", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Goldschatz_new {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Goldschatz_new", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap guildFight {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("guildFight", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap help_16_16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help_16_16", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap hu_flag {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("hu_flag", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_assassin {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_assassin", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_battlemage {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_battlemage", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_10 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_10", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_8", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_1_9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_1_9", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_10 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_10", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_8", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_2_9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_2_9", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_10 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_10", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_8", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_3_9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_3_9", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_10 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_10", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_8", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_4_9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_4_9", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_10 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_10", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_8", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_beard_5_9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_beard_5_9", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_berserker {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_berserker", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_1_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_1_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_1_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_1_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_1_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_1_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_1_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_1_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_1_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_1_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_1_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_1_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_1_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_1_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_2_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_2_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_2_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_2_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_2_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_2_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_2_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_2_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_2_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_2_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_2_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_2_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_2_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_2_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_3_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_3_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_3_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_3_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_3_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_3_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_3_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_3_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_3_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_3_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_3_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_3_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_3_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_3_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_4_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_4_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_4_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_4_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_4_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_4_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_4_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_4_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_4_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_4_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_4_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_4_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_4_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_4_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_5_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_5_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_5_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_5_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_5_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_5_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_5_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_5_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_5_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_5_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_5_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_5_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_brows_5_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_brows_5_7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_demonhunter {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_demonhunter", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_druid {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_druid", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_ears1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_ears1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_ears2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_ears2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_ears3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_ears3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_ears4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_ears4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_ears5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_ears5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_eyes1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_eyes1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_eyes2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_eyes2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_eyes3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_eyes3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_eyes4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_eyes4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_eyes5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_eyes5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_eyes6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_eyes6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_eyes7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_eyes7", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_assassin {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_assassin", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_battlemage {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_battlemage", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_berserker {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_berserker", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_1_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_1_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_1_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_1_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_1_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_1_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_1_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_1_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_1_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_1_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_1_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_1_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_2_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_2_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_2_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_2_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_2_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_2_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_2_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_2_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_2_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_2_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_2_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_2_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_3_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_3_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_3_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_3_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_3_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_3_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_3_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_3_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_3_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_3_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_3_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_3_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_4_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_4_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_4_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_4_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_4_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_4_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_4_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_4_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_4_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_4_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_brows_4_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_brows_4_6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_demonhunter {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_demonhunter", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_druid {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_druid", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_ears1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_ears1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_ears2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_ears2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_ears3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_ears3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_ears4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_ears4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_ears5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_ears5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_ears6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_ears6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_eyes1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_eyes1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_eyes2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_eyes2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_eyes3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_eyes3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_eyes4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_eyes4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_eyes5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_eyes5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_eyes6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_eyes6", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_hair_1_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_hair_1_1", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_hair_1_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_hair_1_2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_hair_1_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_hair_1_3", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_hair_1_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_hair_1_4", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_hair_1_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_hair_1_5", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap human_female_hair_1_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("human_female_hair_1_6", resourceCulture)));
            }
        }
    }
}
