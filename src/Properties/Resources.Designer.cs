namespace DotPet.Properties {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DotPet.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap blobcat_ghost {
            get {
                object obj = ResourceManager.GetObject("blobcat_ghost", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_angry1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_angry1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_angry2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_angry2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_eating1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_eating1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_eating2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_eating2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_good1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_good1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_good2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_good2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_happy1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_happy1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_happy2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_happy2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_refuse1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_refuse1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_refuse2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_refuse2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_sad1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_sad1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_sad2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_sad2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_sick1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_sick1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_sick2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_sick2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_sleeping1 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_sleeping1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap brown_blobcat_sleeping2 {
            get {
                object obj = ResourceManager.GetObject("brown_blobcat_sleeping2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_food_meal {
            get {
                object obj = ResourceManager.GetObject("button_food_meal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_food_treat {
            get {
                object obj = ResourceManager.GetObject("button_food_treat", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_info_age {
            get {
                object obj = ResourceManager.GetObject("button_info_age", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_info_discipline {
            get {
                object obj = ResourceManager.GetObject("button_info_discipline", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_info_energy {
            get {
                object obj = ResourceManager.GetObject("button_info_energy", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_info_happiness {
            get {
                object obj = ResourceManager.GetObject("button_info_happiness", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_info_health {
            get {
                object obj = ResourceManager.GetObject("button_info_health", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_info_hunger {
            get {
                object obj = ResourceManager.GetObject("button_info_hunger", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_clean {
            get {
                object obj = ResourceManager.GetObject("button_main_clean", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_discipline {
            get {
                object obj = ResourceManager.GetObject("button_main_discipline", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_food {
            get {
                object obj = ResourceManager.GetObject("button_main_food", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_game {
            get {
                object obj = ResourceManager.GetObject("button_main_game", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_info {
            get {
                object obj = ResourceManager.GetObject("button_main_info", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_medicine {
            get {
                object obj = ResourceManager.GetObject("button_main_medicine", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_settings {
            get {
                object obj = ResourceManager.GetObject("button_main_settings", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button_main_sleep {
            get {
                object obj = ResourceManager.GetObject("button_main_sleep", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap coin_back {
            get {
                object obj = ResourceManager.GetObject("coin_back", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap coin_front {
            get {
                object obj = ResourceManager.GetObject("coin_front", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap coin_guess {
            get {
                object obj = ResourceManager.GetObject("coin_guess", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Icon dotpet {
            get {
                object obj = ResourceManager.GetObject("dotpet", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap dotpet_img {
            get {
                object obj = ResourceManager.GetObject("dotpet_img", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_angry1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_angry1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_angry2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_angry2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_eating1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_eating1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_eating2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_eating2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_good1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_good1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_good2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_good2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_happy1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_happy1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_happy2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_happy2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_refuse1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_refuse1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_refuse2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_refuse2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_sad1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_sad1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_sad2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_sad2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_sick1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_sick1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_sick2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_sick2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_sleeping1 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_sleeping1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap gray_blobcat_sleeping2 {
            get {
                object obj = ResourceManager.GetObject("gray_blobcat_sleeping2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap meal {
            get {
                object obj = ResourceManager.GetObject("meal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap medicine {
            get {
                object obj = ResourceManager.GetObject("medicine", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap null_bitmap {
            get {
                object obj = ResourceManager.GetObject("null_bitmap", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_angry1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_angry1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_angry2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_angry2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_eating1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_eating1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_eating2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_eating2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_good1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_good1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_good2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_good2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_happy1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_happy1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_happy2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_happy2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_refuse1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_refuse1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_refuse2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_refuse2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_sad1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_sad1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_sad2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_sad2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_sick1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_sick1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_sick2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_sick2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_sleeping1 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_sleeping1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap orange_blobcat_sleeping2 {
            get {
                object obj = ResourceManager.GetObject("orange_blobcat_sleeping2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap playfield {
            get {
                object obj = ResourceManager.GetObject("playfield", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap treat {
            get {
                object obj = ResourceManager.GetObject("treat", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap waste {
            get {
                object obj = ResourceManager.GetObject("waste", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
