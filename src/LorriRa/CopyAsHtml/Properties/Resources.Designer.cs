namespace LorriRa.CopyAsHtml.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorriRa.CopyAsHtml.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string buttonCancel {
            get {
                return ResourceManager.GetString("buttonCancel", resourceCulture);
            }
        }
        
        internal static string buttonOK {
            get {
                return ResourceManager.GetString("buttonOK", resourceCulture);
            }
        }
        
        internal static string buttonSaveAsDefaults {
            get {
                return ResourceManager.GetString("buttonSaveAsDefaults", resourceCulture);
            }
        }
        
        internal static string checkBoxAlternatingLines {
            get {
                return ResourceManager.GetString("checkBoxAlternatingLines", resourceCulture);
            }
        }
        
        internal static string checkBoxCopyAsHtmlSource {
            get {
                return ResourceManager.GetString("checkBoxCopyAsHtmlSource", resourceCulture);
            }
        }
        
        internal static string checkBoxLineNumbers {
            get {
                return ResourceManager.GetString("checkBoxLineNumbers", resourceCulture);
            }
        }
        
        internal static string checkBoxTitleBlock {
            get {
                return ResourceManager.GetString("checkBoxTitleBlock", resourceCulture);
            }
        }
        
        internal static string checkBoxUnindent {
            get {
                return ResourceManager.GetString("checkBoxUnindent", resourceCulture);
            }
        }
        
        internal static string checkBoxUseClassNames {
            get {
                return ResourceManager.GetString("checkBoxUseClassNames", resourceCulture);
            }
        }
        
        internal static string checkBoxWrapLines {
            get {
                return ResourceManager.GetString("checkBoxWrapLines", resourceCulture);
            }
        }
        
        internal static string comboBoxBackgroundColour {
            get {
                return ResourceManager.GetString("comboBoxBackgroundColour", resourceCulture);
            }
        }
        
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        internal static string CopyAsHtml {
            get {
                return ResourceManager.GetString("CopyAsHtml", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon CopyAsHtmlIcon {
            get {
                object obj = ResourceManager.GetObject("CopyAsHtmlIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string CopyAsHtmlToolTip {
            get {
                return ResourceManager.GetString("CopyAsHtmlToolTip", resourceCulture);
            }
        }
        
        internal static string ExceptionMsgBoxCaption {
            get {
                return ResourceManager.GetString("ExceptionMsgBoxCaption", resourceCulture);
            }
        }
        
        internal static string labelBackgroundColour {
            get {
                return ResourceManager.GetString("labelBackgroundColour", resourceCulture);
            }
        }
        
        internal static string labelContainerClassName {
            get {
                return ResourceManager.GetString("labelContainerClassName", resourceCulture);
            }
        }
        
        internal static string labelDonate {
            get {
                return ResourceManager.GetString("labelDonate", resourceCulture);
            }
        }
        
        internal static string labelLike {
            get {
                return ResourceManager.GetString("labelLike", resourceCulture);
            }
        }
        
        internal static string labelMaxHeight {
            get {
                return ResourceManager.GetString("labelMaxHeight", resourceCulture);
            }
        }
        
        internal static string labelTitleBlockClassName {
            get {
                return ResourceManager.GetString("labelTitleBlockClassName", resourceCulture);
            }
        }
        
        internal static string radioButtonHtmlEncode {
            get {
                return ResourceManager.GetString("radioButtonHtmlEncode", resourceCulture);
            }
        }
        
        internal static string radioButtonSyntaxHighlighting {
            get {
                return ResourceManager.GetString("radioButtonSyntaxHighlighting", resourceCulture);
            }
        }
    }
}
