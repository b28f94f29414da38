namespace ClassLibrary6.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute, System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ClassLibrary6.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap 两边
        {
            get {
                object obj = ResourceManager.GetObject("两边", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 前边
        {
            get {
                object obj = ResourceManager.GetObject("前边", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 剖口
        {
            get {
                object obj = ResourceManager.GetObject("剖口", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 后边
        {
            get {
                object obj = ResourceManager.GetObject("后边", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 大板补强小图
        {
            get {
                object obj = ResourceManager.GetObject("大板补强小图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 大板补强尺寸
        {
            get {
                object obj = ResourceManager.GetObject("大板补强尺寸", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 大牛腿小
        {
            get {
                object obj = ResourceManager.GetObject("大牛腿小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 大牛腿小1
        {
            get {
                object obj = ResourceManager.GetObject("大牛腿小1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 大牛腿尺寸图
        {
            get {
                object obj = ResourceManager.GetObject("大牛腿尺寸图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 小牛腿小
        {
            get {
                object obj = ResourceManager.GetObject("小牛腿小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 小牛腿小1
        {
            get {
                object obj = ResourceManager.GetObject("小牛腿小1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 小牛腿尺寸图
        {
            get {
                object obj = ResourceManager.GetObject("小牛腿尺寸图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 带孔补强板尺寸
        {
            get {
                object obj = ResourceManager.GetObject("带孔补强板尺寸", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 带孔补强板尺寸1
        {
            get {
                object obj = ResourceManager.GetObject("带孔补强板尺寸1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 微信截图_20201113120453
        {
            get {
                object obj = ResourceManager.GetObject("微信截图_20201113120453", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 无柱补强板
        {
            get {
                object obj = ResourceManager.GetObject("无柱补强板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 无牛腿小
        {
            get {
                object obj = ResourceManager.GetObject("无牛腿小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 无牛腿小1
        {
            get {
                object obj = ResourceManager.GetObject("无牛腿小1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 无补强小图
        {
            get {
                object obj = ResourceManager.GetObject("无补强小图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱前后补强板
        {
            get {
                object obj = ResourceManager.GetObject("柱前后补强板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱前补强板
        {
            get {
                object obj = ResourceManager.GetObject("柱前补强板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱后补强板
        {
            get {
                object obj = ResourceManager.GetObject("柱后补强板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱补强板
        {
            get {
                object obj = ResourceManager.GetObject("柱补强板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱补强板0
        {
            get {
                object obj = ResourceManager.GetObject("柱补强板0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱补强板1
        {
            get {
                object obj = ResourceManager.GetObject("柱补强板1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱补强板2
        {
            get {
                object obj = ResourceManager.GetObject("柱补强板2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱顶板
        {
            get {
                object obj = ResourceManager.GetObject("柱顶板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 柱顶面加劲板
        {
            get {
                object obj = ResourceManager.GetObject("柱顶面加劲板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 梁柱螺栓尺寸
        {
            get {
                object obj = ResourceManager.GetObject("梁柱螺栓尺寸", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 箱型柱劲板
        {
            get {
                object obj = ResourceManager.GetObject("箱型柱劲板", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 箱型柱劲板1
        {
            get {
                object obj = ResourceManager.GetObject("箱型柱劲板1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 翼板补强小图
        {
            get {
                object obj = ResourceManager.GetObject("翼板补强小图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 翼板补强尺寸
        {
            get {
                object obj = ResourceManager.GetObject("翼板补强尺寸", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 翼缘坡口
        {
            get {
                object obj = ResourceManager.GetObject("翼缘坡口", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 长孔
        {
            get {
                object obj = ResourceManager.GetObject("长孔", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
