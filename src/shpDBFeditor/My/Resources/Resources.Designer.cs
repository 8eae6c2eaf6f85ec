namespace shpDBFeditor.My.Resources {
    /// <summary>
    ///   Klasa zasobów wymagająca określenia typu, silnie typizowana itd.
    /// </summary>
    // Tę klasę wygenerowano automatycznie za pomocą klasy StronglyTypedResourceBuilder
    // opartej na klasie takie jak program StronglyTypedResourceBuilder.
    // Aby dodać lub usunąć element składowy, należy zmodyfikować plik .ResX, a następnie ponownie uruchomić
    // narzędzie ResGen z programu Visual Studio bądź z opcji ponowne generowanie w Studiu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    public sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Pobiera lub ustawia buforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("shpDBFeditor.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Nadpisuje właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów przy użyciu tej silnie typizowanej
        ///   klasy zasobu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap DBF_edit {
            get {
                object obj = ResourceManager.GetObject("DBF_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TableFieldsADD {
            get {
                object obj = ResourceManager.GetObject("TableFieldsADD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TableFieldsADD1 {
            get {
                object obj = ResourceManager.GetObject("TableFieldsADD1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TableFieldsDEL {
            get {
                object obj = ResourceManager.GetObject("TableFieldsDEL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TableFieldsREN {
            get {
                object obj = ResourceManager.GetObject("TableFieldsREN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
