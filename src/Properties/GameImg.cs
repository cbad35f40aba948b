namespace TorleLix.GUI.Properties {
    public partial class GameImg {

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_50_1_1 {
            // Each read does a new lookup and stores nothing in a field. Code that shows the same
            // picture many times can keep the returned Bitmap instead of reading the property
            // again.
            get {
                // The key is written as a literal, not taken from the property name. Renaming the
                // property leaves the lookup unchanged. Changing the key without also renaming the
                // stored resource makes the lookup return null. When resourceCulture is null, the
                // current UI culture is used. If no entry exists for that culture, the lookup
                // falls back through parent cultures to the neutral resources.
                object obj = ResourceManager.GetObject("itm1_50_1_1", resourceCulture);
                // A missing key yields null, and the cast lets null through, so the caller gets
                // null rather than an exception. A stored object that is not a Bitmap fails here
                // with InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_50_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_50_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_50_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_50_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_51_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_51_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_51_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_51_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_51_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_51_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_52_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_52_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_52_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_52_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_52_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_52_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_53_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_53_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_53_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_53_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_53_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_53_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_54_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_54_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_54_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_54_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_54_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_54_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_55_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_55_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_55_1_11 {
            // Among the keys here, only item numbers 55 to 60 have the _11, _21 and _31 endings
            // alongside _1, _2 and _3. Code that builds a key from its parts cannot assume every
            // ending exists for every number. A guessed key that is absent gives null, not an
            // error.
            get {
                object obj = ResourceManager.GetObject("itm1_55_1_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_55_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_55_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_55_1_21 {
            get {
                object obj = ResourceManager.GetObject("itm1_55_1_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_55_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_55_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_55_1_31 {
            get {
                object obj = ResourceManager.GetObject("itm1_55_1_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_56_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_56_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_56_1_11 {
            get {
                object obj = ResourceManager.GetObject("itm1_56_1_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_56_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_56_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_56_1_21 {
            get {
                object obj = ResourceManager.GetObject("itm1_56_1_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_56_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_56_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_56_1_31 {
            get {
                object obj = ResourceManager.GetObject("itm1_56_1_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_57_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_57_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_57_1_11 {
            get {
                object obj = ResourceManager.GetObject("itm1_57_1_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_57_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_57_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_57_1_21 {
            get {
                object obj = ResourceManager.GetObject("itm1_57_1_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_57_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_57_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_57_1_31 {
            get {
                object obj = ResourceManager.GetObject("itm1_57_1_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_58_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_58_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_58_1_11 {
            get {
                object obj = ResourceManager.GetObject("itm1_58_1_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_58_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_58_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_58_1_21 {
            get {
                object obj = ResourceManager.GetObject("itm1_58_1_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_58_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_58_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_58_1_31 {
            get {
                object obj = ResourceManager.GetObject("itm1_58_1_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_59_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_59_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_59_1_11 {
            get {
                object obj = ResourceManager.GetObject("itm1_59_1_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_59_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_59_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_59_1_21 {
            get {
                object obj = ResourceManager.GetObject("itm1_59_1_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_59_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_59_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_59_1_31 {
            get {
                object obj = ResourceManager.GetObject("itm1_59_1_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_1_1 {
            // Members follow the text order of their keys, not their numeric order. That is why
            // itm1_6_1_1 comes after itm1_59_1_31, and itm1_60_1_1 comes after itm1_6_5_3. Numbers
            // 6 to 9 have five middle groups (_1_ to _5_), each with three endings. Numbers 50 to
            // 67 use only the _1_ group.
            get {
                object obj = ResourceManager.GetObject("itm1_6_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_2_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_2_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_2_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_2_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_3_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_3_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_3_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_3_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_4_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_4_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_4_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_4_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_4_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_5_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_5_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_6_5_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_6_5_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_60_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_60_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_60_1_11 {
            get {
                object obj = ResourceManager.GetObject("itm1_60_1_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_60_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_60_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_60_1_21 {
            get {
                object obj = ResourceManager.GetObject("itm1_60_1_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_60_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_60_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_60_1_31 {
            get {
                object obj = ResourceManager.GetObject("itm1_60_1_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_61_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_61_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_61_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_61_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_61_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_61_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_62_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_62_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_62_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_62_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_62_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_62_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_63_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_63_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_63_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_63_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_63_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_63_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_64_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_64_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_64_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_64_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_64_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_64_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_65_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_65_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_65_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_65_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_65_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_65_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_66_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_66_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_66_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_66_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_66_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_66_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_67_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_67_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_67_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_67_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_67_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_67_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_2_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_2_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_2_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_2_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_3_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_3_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_3_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_3_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_4_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_4_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_4_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_4_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_4_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_5_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_5_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_7_5_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_7_5_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_2_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_2_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_2_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_2_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_3_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_3_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_3_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_3_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_4_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_4_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_4_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_4_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_4_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_5_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_5_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_8_5_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_8_5_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_1_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_1_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_2_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_2_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_2_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_2_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_3_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_3_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_3_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_3_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_4_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_4_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_4_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_4_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_4_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_5_1 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_5_2 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm1_9_5_3 {
            get {
                object obj = ResourceManager.GetObject("itm1_9_5_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_1_1 {
            // Keys starting with itm10 have one group fewer than the itm1 keys. Each comes in a
            // plain form and a form with an extra _1. Text order places this block after
            // itm1_9_5_3 and puts itm10_10_1 before itm10_2_1.
            get {
                object obj = ResourceManager.GetObject("itm10_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_1_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_1_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_10_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_10_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_10_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_10_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_11_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_11_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_11_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_11_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_12_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_12_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_12_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_12_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_13_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_13_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_13_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_13_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_14_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_14_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_14_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_14_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_15_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_15_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_15_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_15_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_16_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_16_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_16_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_17_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_17_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_17_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_17_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_18_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_18_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_18_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_18_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_19_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_19_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_19_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_19_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_2_1 {
            // itm10_2_1 follows itm10_19_1_1 because "2" sorts after "19" when compared as text.
            // itm10_20_1 and itm10_21_1 then come after this pair for the same reason.
            get {
                object obj = ResourceManager.GetObject("itm10_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_2_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_2_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_20_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_20_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_20_1_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_20_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap itm10_21_1 {
            get {
                object obj = ResourceManager.GetObject("itm10_21_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap en_flag {
            get {
                object obj = ResourceManager.GetObject("en_flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap es_flag {
            get {
                object obj = ResourceManager.GetObject("es_flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap fr_flag {
            get {
                object obj = ResourceManager.GetObject("fr_flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap btn_guild_attack_check {
            get {
                object obj = ResourceManager.GetObject("btn_guild_attack_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap btn_guild_portal {
            get {
                object obj = ResourceManager.GetObject("btn_guild_portal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap btn_guild_portal_grey {
            get {
                object obj = ResourceManager.GetObject("btn_guild_portal_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap btn_guild_raid_check {
            get {
                object obj = ResourceManager.GetObject("btn_guild_raid_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
