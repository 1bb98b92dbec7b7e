/*
 * Saves a form's position, size and window state as settings keyed by application name and form
 * name, and deletes that group again; both methods use the form's Name as the section, so they act
 * on the same keys.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using CodeArchitects.VB6Library;

namespace Project1;

[StandardModule]
internal sealed class RegistryFunctions
{
	public static object SaveFormSettings(string AppName, VB6Form frm)
	{
		Interaction.SaveSetting(AppName, ((Control)frm).Name, "Left", frm.Left.ToString());
		Interaction.SaveSetting(AppName, ((Control)frm).Name, "Top", frm.Top.ToString());
		Interaction.SaveSetting(AppName, ((Control)frm).Name, "Width", frm.Width.ToString());
		Interaction.SaveSetting(AppName, ((Control)frm).Name, "Height", frm.Height.ToString());
		// WindowState is stored as its integer value, so reading it back needs a cast to the enum.
		Interaction.SaveSetting(AppName, ((Control)frm).Name, "WindowState", ((int)frm.WindowState).ToString());
		return null;
	}

	public static void DeleteFormSettings(string AppName, VB6Form frm)
	{
		// Giving only the section removes every key saved for this form at once.
		Interaction.DeleteSetting(AppName, ((Control)frm).Name);
	}
}
