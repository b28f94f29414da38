/*
 * Drives the Tekla Structures interface through the macro API: it loads saved numbering settings
 * and numbers the selected parts, then creates seven reports from all objects, and finally opens
 * the master drawing catalog. Each call acts on a dialog opened by an earlier one, so the order
 * must be kept.
 */
namespace Tekla.Technology.Akit.UserScript
{
	public class Script
	{
		public static void Run(Tekla.Technology.Akit.IScript akit)
		{
			akit.Callback("acmd_display_partnumbers_set_options", "", "main_frame");
			// The stored attributes are loaded into the dialog before Apply and OK commit them.
			akit.PushButton("attrib_get", "m3_dialog");
			akit.PushButton("m3_apply", "m3_dialog");
			akit.PushButton("m3_ok", "m3_dialog");
			// Numbers the selected parts using the settings just applied.
			akit.Callback("acmd_partnumbers_selected", "", "main_frame");
			akit.Callback("acmd_display_report_dialog", "", "main_frame");
			akit.TabChange("xs_report_dialog", "Container_516", "Container_519");
			akit.TabChange("xs_report_dialog", "Container_516", "Container_517");
			akit.ListSelect("xs_report_dialog", "xs_report_list", new string[] {"材料汇总清单.xls"});
			// Set before the button that opens the prompt, so the prompt is answered with 1 and
			// the macro keeps running; each template repeats this pair.
			akit.ModalDialog(1);
			akit.PushButton("xs_report_all", "xs_report_dialog");
			akit.ListSelect("xs_report_dialog", "xs_report_list", new string[] {"电子表格材料分类明细清单.xls"});
			akit.ModalDialog(1);
			akit.PushButton("xs_report_all", "xs_report_dialog");
			akit.ListSelect("xs_report_dialog", "xs_report_list", new string[] {"电子表格构件清单.xls"});
			akit.ModalDialog(1);
			akit.PushButton("xs_report_all", "xs_report_dialog");
			akit.ListSelect("xs_report_dialog", "xs_report_list", new string[] {"电子表格螺栓清单.xls"});
			akit.ModalDialog(1);
			akit.PushButton("xs_report_all", "xs_report_dialog");
			akit.ListSelect("xs_report_dialog", "xs_report_list", new string[] {"构件零件清单.xls"});
			akit.ModalDialog(1);
			akit.PushButton("xs_report_all", "xs_report_dialog");
			akit.ListSelect("xs_report_dialog", "xs_report_list", new string[] {"零件清单.xls"});
			akit.ModalDialog(1);
			akit.PushButton("xs_report_all", "xs_report_dialog");
			akit.ListSelect("xs_report_dialog", "xs_report_list", new string[] {"现场安装螺栓连接清单.xls"});
			akit.ModalDialog(1);
			akit.PushButton("xs_report_all", "xs_report_dialog");
			// Opens the catalog only after all seven reports are written.
			akit.Callback("acmdMasterDrawingCatalog", "", "main_frame");
		}
	}
}
