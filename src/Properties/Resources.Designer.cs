namespace MergenCloud.Properties {
    /// <summary>
    ///   Belirli bir dilde dize aramalarý gerçekleþtirmek için kullanýlan þablonlanmýþ bir kaynak sýnýfý.
    /// </summary>
    // Bu sýnýf StronglyTypedResourceBuilder sýnýfý tarafýndan ResGen veya Visual Studio gibi bir araç kullanýlarak otomatik olarak oluþturuldu.
    // Bir üye eklemek veya kaldýrmak için .ResX dosyanýzý düzenleyin ve sonra da ResGen giriþ sisteminizi yeniden çalýþtýrýn
    // C# projeniz ya da yeniden oluþturun (Visual Basic için).
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Bu sýnýf tarafýndan kullanýlan önbelleðe alýnmýþ ResourceManager örneðini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MergenCloud.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ayný Geçerli Ýþ Parçacýðýnýn CurrentUICulture özelliðini 
        ///   geçersiz kýlarak, bu geçerli Ýþ Parçacýðý için önbelleðe alýnmýþ kaynak sýnýfý tarafýndan
        ///   kaynak aramalarýný geçersiz kýlar.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap türünde yerelleþtirilmiþ bir kaynak arar.
        /// </summary>
        internal static System.Drawing.Bitmap Comp_1 {
            get {
                object obj = ResourceManager.GetObject("Comp 1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap türünde yerelleþtirilmiþ bir kaynak arar.
        /// </summary>
        internal static System.Drawing.Bitmap fentadormenubutton {
            get {
                object obj = ResourceManager.GetObject("fentadormenubutton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
