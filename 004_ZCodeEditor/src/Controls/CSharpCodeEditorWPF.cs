/*
 * Turns the AvalonEdit text editor into a C# script editor whose text is copied into a
 * CSharpCodeData model on every change. Ctrl+Space and typed characters ask CSharpCompletion for
 * results, which are shown either as an overload insight window or as a sorted completion list. At
 * most one of each window is tracked, and each field is cleared when its window closes. Open,
 * Create, Modify, Save and SaveAs load, replace or persist the model as JSON in .vg files, and
 * each method that changes the model re-assigns Completion.ScriptProvider afterwards. Check and
 * Run compile the wrapped source from GetCsString with CodeDom and report diagnostics with line
 * numbers shifted back to the user's text; Run can also load the built DLL and call RunYG on
 * classes that implement IRaldaRaScript.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Z.CodeEditor.CodeCompletion;
using Z.CodeEditor.Extensions;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Folding;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Indentation.CSharp;
using ICSharpCode.NRefactory.CSharp;
using ICSharpCode.AvalonEdit.Rendering;
using Z.CodeEditor.Forms;
using System.CodeDom.Compiler;
using System.Text;
using System.Drawing.Printing;
using Z.UserLib.Domain;
using System.Windows.Forms;
using Newtonsoft.Json;
using FileInfo = System.IO.FileInfo;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Z.CodeEditor.Controls
{
    public class CSharpCodeEditorWPF : TextEditor
    {
        #region property
        /// <summary>
        /// Open only loads files whose lower-cased extension ends with this value, and Create and
        /// Modify build their Coms file paths with it.
        /// </summary>
        public const string FileExtension = ".vg";
        /// <summary>
        /// The only outlet for status and error text: AppendText does nothing but raise this event,
        /// so without a subscriber all messages are dropped.
        /// </summary>
        public event Action<string, Exception> OnShowMessage;
        /// <summary>
        /// The model being edited; the TextChanged handler copies Text into Data.Code, and Save and
        /// SaveAs serialize this whole object, not just the text.
        /// </summary>
        public CSharpCodeData Data { get; set; }
        /// <summary>
        /// Starting folder for the Open and SaveAs dialogs.
        /// </summary>
        public string OutputDirPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Target of Run's build; Run deletes any file here before compiling, and Create and Modify
        /// reset it to BaseDirectory + name + ".dll".
        /// </summary>
        public string BuildFilePath = String.Concat(AppDomain.CurrentDomain.BaseDirectory, "NewScrpit.dll");


        #endregion

        /// <summary>
        /// Built in InitControls on the first Data instance; ShowCompletion does nothing while this
        /// is null.
        /// </summary>
        protected CSharpCompletion Completion = null;
        /// <summary>
        /// Non-null means a list is open; the Closed handler sets it back to null, which is what
        /// allows the next request to open a new list.
        /// </summary>
        protected CompletionWindow completionWindow = null;
        /// <summary>
        /// Same lifecycle as completionWindow; while it is non-null, each typed character updates
        /// its provider.
        /// </summary>
        protected OverloadInsightWindow insightWindow = null;
        /// <summary>
        /// When null, the TextChanged handler uninstalls any existing folding manager instead of
        /// updating folds.
        /// </summary>
        protected CSharpFoldingStrategy foldingStrategy = null;
        /// <summary>
        /// Installed lazily on the first text change, not in the constructor.
        /// </summary>
        protected FoldingManager foldingManager = null;
        private const int runFuncReginOffset = 0;

       

        #region 编辑器

        /// <summary>
        /// InitControls runs first so that Data, Completion and foldingStrategy exist before
        /// InitEvents attaches the handlers that read them.
        /// </summary>
        public CSharpCodeEditorWPF()
        {
            InitControls();

            InitEvents();
        }

        public void InitControls()
        {
            // Completion is created from this instance below, so any later replacement of Data
            // must be followed by setting Completion.ScriptProvider again.
            Data = new CSharpCodeData();

            // 高亮
            SyntaxHighlighting = HighlightingManager.Instance.GetDefinition("C#");
            // 字体
            TextArea.FontFamily = new System.Windows.Media.FontFamily("Consolas");
            // Starting size; Ctrl+mouse wheel later changes it within 8 to 40.
            TextArea.FontSize = 14;
            // 行号
            ShowLineNumbers = true;

            Completion = new CSharpCompletion(Data);
            // ctrl+空格 事件
            RoutedCommand newCmd = new RoutedCommand();
            // Ctrl+Space calls ShowCompletion with no entered text and controlSpace true, so
            // completion can be requested without typing.
            newCmd.InputGestures.Add(new KeyGesture(Key.Space, ModifierKeys.Control));
            CommandBinding cb = new CommandBinding(newCmd, OnCtrlSpaceCommand);
            CommandBindings.Add(cb);
            // 缩进
            TextArea.IndentationStrategy = new CSharpIndentationStrategy(Options);
            // 代码折叠
            foldingStrategy = new CSharpFoldingStrategy();

            // Paints the caret line's background; the Caret.PositionChanged handler in InitEvents
            // invalidates the background layer so the highlight follows the caret.
            TextArea.TextView.BackgroundRenderers.Add(new HighlightCurrentLineBackgroundRenderer(this));

        }

        public void InitEvents()
        {
            // 事件注册

            TextArea.TextEntering += OnTextEntering;
            // Each typed character may open a completion or insight window, while TextEntering
            // below may first commit an open list.
            TextArea.TextEntered += OnTextEntered;

            // Also fires for programmatic Text assignments in Open, Create and Modify, so
            // Data.Code and the folds follow those as well.
            TextChanged += txtEditorControl_TextChanged;
            TextArea.SelectionChanged += TextArea_SelectionChanged;
            TextArea.Caret.PositionChanged += delegate
            {
                // Highlight the current line whenever the caret moves
                TextArea.TextView.InvalidateLayer(KnownLayer.Background);
            };
            Options.EnableTextDragDrop = true;

            // Previewed so the zoom handler sees the wheel before the editor scrolls.
            PreviewMouseWheel += textEditor_PreviewMouseWheel;
        }



        void textEditor_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Zooms only when Ctrl is the sole modifier; Ctrl+Shift or a plain wheel scrolls as
            // usual.
            if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
            {
                // A standard wheel notch has Delta 120, so each notch changes the size by 120 / 25
                // = 4.8; from 14, one notch up gives 18.8 and one notch down gives 9.2, which the
                // next lines clamp to the 8..40 range.
                double size = TextArea.FontSize + (double)e.Delta / 25;
                if (size <= 8) size = 8;
                if (size >= 40) size = 40;
                TextArea.FontSize = size;

                // Marking the event handled stops the same wheel turn from also scrolling the
                // text.
                e.Handled = true;
            }
        }

        private void TextArea_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void txtEditorControl_TextChanged(object sender, EventArgs e)
        {
            //code 
            if (Data != null)
                Data.Code = this.Text;

            // code folding
            if (foldingStrategy != null)
            {
                // Installed once and reused for every later change.
                if (foldingManager == null)
                    foldingManager = FoldingManager.Install(TextArea);
                // Recomputes the folds over the whole document on each edit.
                foldingStrategy.UpdateFoldings(foldingManager, Document);
            }
            else
            {
                // Without a strategy, any existing manager is removed so no stale folds remain.
                if (foldingManager != null)
                {
                    FoldingManager.Uninstall(foldingManager);
                    foldingManager = null;
                }
            }
        }

        /// <summary>
        /// 重置表单数据
        /// </summary>
        public void ResetFiled(List<YGFieldItem> YGFieldItems)
        {
            // Replaces the model's field list, then hands the model to the completion engine
            // again, as every method here does after changing Data.
            Data.HasFieldItems = YGFieldItems;

            Completion.ScriptProvider = Data;
        }

        /// <summary>
        /// 打开节点文件
        /// </summary>
        public void Open()
        {
            try
            {
                string filePath = string.Empty;
                // Closes any popup from the previous text before the document is replaced.
                if (completionWindow != null) completionWindow.Close();
                if (insightWindow != null) insightWindow.Close();
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = OutputDirPath;
                dialog.Filter = "星河插件|*.vg";
                dialog.RestoreDirectory = true;
                dialog.FilterIndex = 1;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    filePath = dialog.FileName;
                }

                // A cancelled dialog leaves filePath empty, and the method then ends without a
                // message.
                if (string.IsNullOrEmpty(filePath)) return;

                FileInfo fileInfo = new FileInfo(filePath);
                // The comparison is case-insensitive; files with another extension are ignored
                // silently.
                if (fileInfo.Extension.ToLower().EndsWith(FileExtension))
                {
                    var strData = ReadFile(filePath, "utf-8");
                    // ReadFile returns an empty string for a missing file, so both missing and
                    // empty files end here.
                    if (string.IsNullOrEmpty(strData)) return;

                    // The file holds the whole CSharpCodeData as JSON, the same shape Save writes.
                    var model = JsonConvert.DeserializeObject<CSharpCodeData>(strData);
                    if (model != null)
                    {
                        // FilePath is replaced with the place the file was actually opened from,
                        // so a later Save writes back to it.
                        model.FilePath = filePath;
                        // Data is replaced before Text is set, because the TextChanged handler
                        // copies Text into Data.Code and would otherwise write it into the old
                        // model.
                        Data = model;

                        Completion.ScriptProvider = Data;
                        this.Text = model.Code;

                        //set document filePath
                        Document.FileName = Data.FilePath;
                        AppendText("打开插件文件成功！文件路径:" + Data.FilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // If deserialization throws, Data keeps its previous value, because it is replaced
                // only after a model is obtained.
                MessageBox.Show("操作失败！原因:" + ex.Message);
            }
        }

        /// <summary>
        /// 新建节点
        /// </summary>
        public void Create(int ComType, int N1, int N2, string ComName)
        {
            try
            {
                if (completionWindow != null) completionWindow.Close();
                if (insightWindow != null) insightWindow.Close();
                // An empty name falls back to "AB000"; the name then drives both paths: ComName
                // "P1" gives BuildFilePath BaseDirectory + "P1.dll" and FilePath BaseDirectory +
                // "Coms\P1.vg".
                if (string.IsNullOrEmpty(ComName)) ComName = "AB000";
                BuildFilePath = String.Concat(AppDomain.CurrentDomain.BaseDirectory, ComName + ".dll");

                // A fresh model drops the previous code, references and fields; the editor then
                // shows whatever Code the new model starts with.
                Data = new CSharpCodeData();
                Data.YGPluginInfo = new YGPluginInfo(ComType, N1, N2);
                Data.Name = ComName;
                Data.FilePath = AppDomain.CurrentDomain.BaseDirectory + @"Coms\" + ComName + FileExtension;
                Completion.ScriptProvider = Data;
                this.Text = Data.Code;
                //set document filePath
                Document.FileName = Data.FilePath;
                AppendText("新建插件成功！文件路径:" + Data.FilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！原因:" + ex.Message);
            }
        }

        /// <summary>
        /// 修改节点
        /// </summary>
        public void Modify(int ComType, int N1, int N2, string ComName)
        {
            try
            {
                if (completionWindow != null) completionWindow.Close();
                if (insightWindow != null) insightWindow.Close();
                if (string.IsNullOrEmpty(ComName)) ComName = "AB000";
                BuildFilePath = String.Concat(AppDomain.CurrentDomain.BaseDirectory, ComName + ".dll");

                // Unlike Create, the existing model is kept, so code, references and fields
                // survive; only plugin info, name and FilePath are overwritten, and a model is
                // created only if Data is null.
                if (Data == null) Data = new CSharpCodeData();
                Data.YGPluginInfo = new YGPluginInfo(ComType, N1, N2);
                Data.Name = ComName;
                Data.FilePath = AppDomain.CurrentDomain.BaseDirectory + @"Coms\" + ComName + FileExtension;
                Completion.ScriptProvider = Data;
                // Reloads the editor from Data.Code, which TextChanged normally keeps equal to
                // Text; Check and Run store trimmed text there, so surrounding whitespace can be
                // dropped here.
                this.Text = Data.Code;
                //set document filePath
                Document.FileName = Data.FilePath;
                AppendText("修改节点成功！文件路径:" + Data.FilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！原因:" + ex.Message);
            }
        }
        /// <summary>
        /// 保存节点文件
        /// </summary>
        public void Save()
        {
            try
            {
                // save to file...
                if (string.IsNullOrEmpty(this.Text)) return;

                // Nothing is saved while the editor is empty; without a FilePath the call falls
                // through to SaveAs and its dialog.
                if (string.IsNullOrEmpty(Data.FilePath))
                {
                    this.SaveAs();
                }
                else
                {
                    // Serializes the full model, including references and fields; Data.Code is
                    // current because TextChanged updates it on every edit.
                    var strdata = JsonConvert.SerializeObject(Data);
                    // WriterFile deletes any existing file first, so the JSON fully replaces the
                    // old content.
                    this.WriterFile(Data.FilePath, strdata, "utf-8");
                    AppendText("保存插件文件成功！文件路径:" + Data.FilePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！原因:" + ex.Message);
            }

        }

        /// <summary>
        /// 节点文件另存为
        /// </summary>
        public void SaveAs()
        {
            try
            {
                // save as to file...
                if (string.IsNullOrEmpty(this.Text)) return;

                // The dialog starts in OutputDirPath and suggests Data.Name; a cancelled dialog
                // changes nothing.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = OutputDirPath;
                dialog.Filter = "星河插件|*.vg";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.FileName = Data.Name;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is stored in the model, so later Save calls write there
                    // without asking again.
                    Data.FilePath = dialog.FileName;

                    var strdata = JsonConvert.SerializeObject(Data);
                    this.WriterFile(Data.FilePath, strdata, "utf-8");
                    AppendText("保存插件文件成功！文件路径:" + Data.FilePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！原因:" + ex.Message);
            }

        }

        /// <summary>
        /// 添加引用
        /// </summary>
        public void Reference()
        {
            try
            {
                string filePath = string.Empty;
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "第三方动态库(dll)|*.dll";
                dialog.RestoreDirectory = true;
                dialog.FilterIndex = 1;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    filePath = dialog.FileName;
                }
                // A cancelled dialog ends the method silently.
                if (string.IsNullOrEmpty(filePath)) return;

                var fileinfo = new FileInfo(filePath);
                // The DLL is copied into BaseDirectory, where the loaded copy below is taken from.
                var newfilePath = AppDomain.CurrentDomain.BaseDirectory + fileinfo.Name;
                //拷贝文件
                if (newfilePath != filePath)
                {
                    if (!File.Exists(newfilePath))
                    {
                        File.Copy(filePath, newfilePath, true);
                    }
                    else
                    {
                        // Declining to overwrite aborts the whole call, so the reference is not
                        // registered either.
                        if (System.Windows.Forms.MessageBox.Show("当前文件已存在，是否覆盖此文件？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            File.Copy(filePath, newfilePath, true);
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                // References are keyed by file name only: a DLL whose name is already listed is
                // neither added nor loaded again, and this bare name is what Check and Run later
                // pass to ReferencedAssemblies.
                if (!Data.HasReferenceDlls.Exists(m => m == fileinfo.Name))
                {
                    Data.HasReferenceDlls.Add(fileinfo.Name);

                    Completion.ScriptProvider = Data;

                    // Loads the copy in BaseDirectory, not the file that was picked, and hands it
                    // to the completion engine.
                    var assembly = Assembly.LoadFile(newfilePath);
                    Completion.AddAssemblyReference(assembly);
                    AppendText("添加引用成功！动态库dll:" + fileinfo.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！原因:" + ex.Message);
            }
        }

        /// <summary>
        /// 表单
        /// </summary>
        public void Filed()
        {
            try
            {

                // The form is seeded with the current model; only OK replaces HasFieldItems with
                // the form's NewDatas.
                var frm = new AddFieldForm(Data);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Data.HasFieldItems = frm.NewDatas;

                    Completion.ScriptProvider = Data;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！原因:" + ex.Message);
            }
        }


        /// <summary>
        /// 代码预览
        /// </summary>
        public bool CodeView()
        {
            // Shows the wrapped source from GetCsString, which is exactly what Check and Run
            // compile, in a modal window; the method always returns true.
            var strcs = Data.GetCsString();

            var frm = new Z.CodeEditor.Forms.CodeViewForm(strcs);

            frm.ShowDialog();

            return true;
        }

        /// <summary>
        /// 插入代码
        /// </summary>
        public void InsertCode(string code)
        {
            // only when nothing is selected
            if (TextArea.Selection.IsEmpty)
            {
                int start = TextArea.Caret.Offset;
                int line = TextArea.Selection.StartPosition.Line;

                // Inserts at the caret offset; with a selection present the method does nothing,
                // so the selected text is never replaced.
                Document.Insert(TextArea.Caret.Offset, code);

            }
        }

        /// <summary>
        /// 语法检查
        /// </summary>
        public YGCompilerResults Check()
        {
            try
            {
                // Returned empty when the code compiles; each diagnostic becomes one
                // YGCompilerError.
                var results = new YGCompilerResults();

                // The trimmed text is written back into Data.Code, so GetCsString wraps exactly
                // the code being checked, though the editor text itself is not changed.
                var code = this.Text.Trim();
                Data.Code = code;
                var str = Data.GetCsString();

                CodeDomProvider cp = CodeDomProvider.CreateProvider("CSharp");
                //设置编译参数
                CompilerParameters cps = new CompilerParameters();
                //是否创建可执行文件
                cps.GenerateExecutable = false;
                //是否直接装载程序集
                cps.GenerateInMemory = true;
                //是否设置运行库加载时带调试信息
                cps.IncludeDebugInformation = false;
                //warning发生的时候不认为是Error
                cps.TreatWarningsAsErrors = false;
                //输出文件
                cps.OutputAssembly = "temp.dll ";

                //添加引用到参数集合
                foreach (var item in Data.HasReferenceDlls)
                {
                    // Entries are bare DLL names as recorded by Reference.
                    cps.ReferencedAssemblies.Add(item);
                }

                //编译
                CompilerResults cr = cp.CompileAssemblyFromSource(cps, str);

                if (cr.Errors.Count > 0)
                {
                    // The line offset here comes from Completion.GetMarkLine on the current
                    // document and caret, whereas Run uses Data.CodeIndex.
                    var mark_line = Completion.GetMarkLine(Document, CaretOffset);

                    int offsetline = mark_line;
                    foreach (CompilerError fi in cr.Errors)
                    {
                        YGCompilerError error = new YGCompilerError();
                        error.TextLine = fi.Line - offsetline;
                        error.BodyLine = fi.Line;
                        error.BodyColumn = fi.Column;
                        error.Text = fi.ErrorText;
                        error.Number = fi.ErrorNumber;
                        error.IsWarning = fi.IsWarning;
                        error.FileName = fi.FileName;
                        results.AppendError(error);
                    }
                    return results;

                }

                return results;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 执行代码
        /// </summary>
        /// <param name="isExecFunc">是否调用方法查看运行结果</param>
        public bool Run(bool isExecFunc = false)
        {
            try
            {
                // Returns false for empty code, for any diagnostic, when no output file exists, or
                // on an exception; otherwise it returns true.
                string code = this.Text.Trim();
                if (string.IsNullOrEmpty(code))
                {
                    AppendText("插件内容为空！");
                    return false;
                }

                // Removing the previous build first makes the File.Exists check after compiling
                // reflect this build only.
                if (System.IO.File.Exists(BuildFilePath)) System.IO.File.Delete(BuildFilePath);

                Data.Code = code;
                var str = Data.GetCsString();

                CodeDomProvider cp = CodeDomProvider.CreateProvider("CSharp");
                //设置编译参数
                CompilerParameters cps = new CompilerParameters();
                //是否创建可执行文件
                cps.GenerateExecutable = false;
                //是否直接装载程序集
                cps.GenerateInMemory = false;
                //是否设置运行库加载时带调试信息
                cps.IncludeDebugInformation = false;
                //warning发生的时候不认为是Error
                cps.TreatWarningsAsErrors = true;
                //设置编译生成程序集的存放路径 DLL的输出文件名
                cps.OutputAssembly = BuildFilePath;
                //获得错误偏移行
                int mark_line = Data.CodeIndex;

                //添加引用到参数集合
                foreach (var item in Data.HasReferenceDlls)
                {
                    // Same bare names as in Check; any warning from compiling against them fails
                    // the build because warnings count as errors here.
                    cps.ReferencedAssemblies.Add(item);
                }

                //编译
                CompilerResults cr = cp.CompileAssemblyFromSource(cps, str);

                //错误报告
                int errors = 0;
                int warnings = 0;

                if (cr.Errors.Count > 0)
                {
                    foreach (CompilerError item in cr.Errors)
                    {
                        if (item.IsWarning)
                        {
                            warnings += 1;
                            var errorMsg = item.ErrorNumber + " " + item.ErrorText;
                            AppendText(string.Format("{0}>警告-》行:{1}，代码:{2}->{3}", warnings, item.Line - mark_line, item.ErrorNumber, item.ErrorText));
                            continue;
                        }
                        errors += 1;

                        var errorMsg2 = item.ErrorNumber + " " + item.ErrorText;
                        AppendText(string.Format("{0}>错误-》行:{1}，代码:{2}->{3}", errors, item.Line - mark_line, item.ErrorNumber, item.ErrorText));
                    }

                    StringBuilder sb = new StringBuilder();
                    foreach (String item in cr.Output)
                    {
                        if (!string.IsNullOrEmpty(item))
                            sb.Append(item ?? "");
                    }

                    //update warnings and errors
                    AppendText(string.Format("全部编译完成：编译不通过！其中错误{0}个，警告{1}个！", errors, warnings));
                    return false;

                }
                //编译成功 输出
                else
                {

                    StringBuilder sb = new StringBuilder();
                    foreach (String item in cr.Output)
                    {
                        if (!string.IsNullOrEmpty(item))
                            sb.Append(item ?? "");
                    }


                    // A missing output file counts as failure even though the compiler reported no
                    // diagnostics.
                    var destFileName = cr.PathToAssembly;
                    if (!File.Exists(destFileName))
                    {
                        AppendText("全部编译完成！编译通过！注意当前未生成文件！！！");
                        return false;
                    }

                    AppendText("全部编译完成！编译通过！生成文件：" + destFileName);


                    // Without isExecFunc, a successful build is the whole result.
                    if (!isExecFunc)
                        return true;

                    // Reads the DLL into memory and loads it from the bytes, so the loaded
                    // assembly does not keep the file open and the next Run can delete it.
                    FileStream fs = new FileStream(destFileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    Byte[] cpFile = br.ReadBytes((Int32)fs.Length);
                    br.Close();
                    fs.Close();

                    Assembly ab = Assembly.Load(cpFile);

                    //遍历每一个类型
                    Type[] exportTypes = ab.GetExportedTypes();
                    //调用函数加载
                    foreach (var type in exportTypes)
                    {
                        // Only exported classes that implement IRaldaRaScript are used; each one
                        // is created through a public parameterless constructor, and its RunYG
                        // result is shown in its own message box.
                        if (!type.IsClass)
                        {
                            continue;
                        }
                        Type[] interfaces = type.GetInterfaces();
                        if (interfaces.Contains(typeof(IRaldaRaScript)))
                        {
                            IRaldaRaScript model = null;
                            model = (IRaldaRaScript)ab.CreateInstance(type.FullName, true);
                            var isSuccess = model.RunYG();
                            MessageBox.Show(string.Format("调用Run返回结果:{0}", isSuccess));
                        }
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a script's RunYG or by a class without a
                // usable constructor, is shown and reported as false.
                MessageBox.Show("操作失败！原因:" + ex.Message);
                return false;
            }
        }

        #endregion


        #region 公用方法

        void OnTextEntered(object sender, TextCompositionEventArgs textCompositionEventArgs)
        {
            ShowCompletion(textCompositionEventArgs.Text, false);
        }

        void OnCtrlSpaceCommand(object sender, ExecutedRoutedEventArgs executedRoutedEventArgs)
        {
            ShowCompletion(null, true);
        }

        /// <summary>
        /// At most one popup is opened per call: when no list is open, an overload provider opens
        /// the insight window and returns, and otherwise a non-empty result opens the list.
        /// Afterwards, typed text updates an open insight window.
        /// </summary>
        void ShowCompletion(string enteredText, bool controlSpace)
        {
            if (Completion == null)
            {
                return;
            }
            if (completionWindow == null)
            {
                CodeCompletionResult completionResult = null;
                try
                {
                    int offset;
                    var completionDocument = GetCompletionDocument(out offset);
                    completionResult = Completion.GetCompletions(completionDocument, offset, controlSpace);
                }
                catch (Exception ex)
                {
                    // Engine errors are reported rather than thrown; completionResult stays null,
                    // so nothing opens.
                    ShowMessage("代码完成功能错误！", ex);
                }
                if (completionResult == null)
                    return;
                // The provider wins only while no insight window is open; if one is already open,
                // the result falls through to the list. The early return also skips the update
                // step below for this keystroke.
                if (insightWindow == null && completionResult.OverloadProvider != null)
                {
                    insightWindow = new OverloadInsightWindow(TextArea);
                    insightWindow.Provider = completionResult.OverloadProvider;
                    insightWindow.Width = 250;
                    insightWindow.Show();
                    insightWindow.Closed += (o, args) => insightWindow = null;
                    return;
                }

                if (completionWindow == null && completionResult != null && completionResult.CompletionData.Any())
                {
                    completionWindow = new CompletionWindow(TextArea);

                    // A Ctrl+Space list closes when the caret moves back to its start, while a
                    // list opened by typing does not.
                    completionWindow.CloseWhenCaretAtBeginning = controlSpace;
                    // Extends the replaced range back over the word already typed: with the caret
                    // at 20 and trigger "Con" of length 3, StartOffset becomes 17, so choosing an
                    // item replaces "Con".
                    completionWindow.StartOffset -= completionResult.TriggerWordLength;
                    completionWindow.Width = 250;

                    var data = completionWindow.CompletionList.CompletionData;
                    // Items are added in order of their Text.
                    foreach (var item in completionResult.CompletionData.OrderBy(item => item.Text))
                        data.Add(item);

                    // With a typed prefix, the matching item is preselected.
                    if (completionResult.TriggerWordLength > 0)
                    {
                        //改写的自动匹配
                        completionWindow.CompletionList.SelectItem(completionResult.TriggerWord);
                    }

                    completionWindow.Show();
                    completionWindow.Closed += (o, args) => completionWindow = null;
                }
            }

            // Each typed character rechecks the open insight window against the caret offset, and
            // the window is closed once the provider sets RequestClose.
            if (!string.IsNullOrEmpty(enteredText) && insightWindow != null)
            {
                var provider = insightWindow.Provider as CSharpOverloadProvider;
                if (provider != null)
                {
                    int offset;
                    var completionDocument = GetCompletionDocument(out offset);
                    provider.Update(completionDocument, offset);
                    if (provider.RequestClose)
                    {
                        insightWindow.Close();
                        insightWindow = null;
                    }
                }
            }
        }

        void OnTextEntering(object sender, TextCompositionEventArgs textCompositionEventArgs)
        {
            if (textCompositionEventArgs.Text.Length > 0 && completionWindow != null)
            {
                // Runs before the character is inserted, so the chosen item is committed first and
                // the punctuation follows it, while letters and digits keep filtering the list.
                if (!char.IsLetterOrDigit(textCompositionEventArgs.Text[0]))
                {
                    // Whenever a non-letter is typed while the completion window is open,
                    // insert the currently selected element.
                    completionWindow.CompletionList.RequestInsertion(textCompositionEventArgs);
                }
            }
        }

        /// <summary>
        /// Virtual, so a subclass can supply a different document and offset; by default this is
        /// the edited document and the caret offset.
        /// </summary>
        protected virtual ICSharpCode.NRefactory.Editor.IDocument GetCompletionDocument(out int offset)
        {
            offset = CaretOffset;
            return Document;
        }

        void ShowMessage(string msg)
        {
            if (OnShowMessage != null)
                OnShowMessage(msg, null);

            AppendText(msg);
        }

        /// <summary>
        /// ex must not be null, because its Message is added to the text.
        /// </summary>
        void ShowMessage(string msg, Exception ex)
        {
            if (OnShowMessage != null)
                OnShowMessage(msg, ex);

            AppendText(msg + "原因:" + ex.Message);
        }

        Type GetParentType(Assembly assembly, string interfaceFullName)
        {
            Type result = null;

            var types = assembly.GetTypes();
            foreach (var type in types)
            {
                var interfaces = type.GetInterfaces();
                foreach (var item in interfaces)
                {
                    if (item.FullName == interfaceFullName)
                    {
                        result = type;
                        return result;
                    }
                }
            }

            return result;
        }
        #endregion



        /// <summary>
        /// Adds nothing to the editor's own text; it only forwards the message to OnShowMessage.
        /// </summary>
        public void AppendText(string text)
        {
            if (OnShowMessage != null)
                OnShowMessage(text, null);
        }



        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="filePath">物理文件路径</param>
        /// <param name="context"></param>
        /// <param name="encoding">文件编码，默认为UTF-8</param>
        /// <returns></returns>
        public bool WriterFile(string filePath, string context, string encoding = "utf-8")
        {
            try
            {
                filePath = filePath;
                // An empty encoding name falls back to utf-8.
                encoding = !string.IsNullOrEmpty(encoding) ? encoding : "utf-8";
                //文件存在则删除
                if (System.IO.File.Exists(filePath))
                    System.IO.File.Delete(filePath);

                //文件夹不存在则创建
                FileInfo fileInfo = new FileInfo(filePath);
                // Creates missing folders, such as the Coms folder that Create and Modify point
                // FilePath into.
                if (!fileInfo.Directory.Exists)
                {
                    //目录不存在
                    fileInfo.Directory.Create();
                }
                // The stream only creates the empty file and is closed at once; a separate
                // StreamWriter then appends context, which after the deletion above leaves exactly
                // context in the file. Errors propagate to the caller.
                using (FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write))
                {
                    fs.Close();
                    System.Text.Encoding encode = System.Text.Encoding.GetEncoding(encoding);
                    StreamWriter swriter = new StreamWriter(filePath, true, encode);
                    swriter.Write(context);
                    swriter.Close();
                    context = null;
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an empty string for a missing file, and otherwise the whole file decoded with
        /// the named encoding (utf-8 when the name is empty); Open treats an empty result as
        /// nothing to load.
        /// </summary>
        public string ReadFile(string filePath, string encoding = "utf-8")
        {
            string context = string.Empty;
            try
            {
                encoding = !string.IsNullOrEmpty(encoding) ? encoding : "utf-8";

                //文件不存在则返回空
                if (!System.IO.File.Exists(filePath))
                    return context;

                //读取所有文本
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The FileStream is closed straight away; the actual read uses a separate
                    // StreamReader on the same path.
                    fs.Close();
                    System.Text.Encoding encode = System.Text.Encoding.GetEncoding(encoding);
                    StreamReader sreader = new StreamReader(filePath, encode);
                    context = sreader.ReadToEnd();
                    sreader.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return context;
        }
    }
}
