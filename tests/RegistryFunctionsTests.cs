/*
 * Tests save a form's layout through RegistryFunctions, then read it back with Interaction's
 * settings calls, using application "Tests" and the form's Name as the section.
 */
using System.Linq;
using System.Windows.Forms;
using CodeArchitects.VB6Library;
using Microsoft.VisualBasic;
using Xunit;

namespace Project1;

public class RegistryFunctionsTests
{
	[Fact]
	public void SaveStoresLayout()
	{
		var frm = new VB6Form { Name = "Saved", Left = 10, Top = 20, Width = 300, Height = 200, WindowState = FormWindowState.Maximized };
		RegistryFunctions.SaveFormSettings("Tests", frm);
		// GetSetting returns strings, so the expected values are text; Maximized is stored as its
		// enum value "2".
		Assert.Equal(new[] { "10", "20", "300", "200", "2" }, new[] { "Left", "Top", "Width", "Height", "WindowState" }.Select(k => Interaction.GetSetting("Tests", "Saved", k)));
	}

	[Fact]
	public void DeleteRemovesSection()
	{
		var frm = new VB6Form { Name = "Deleted" };
		RegistryFunctions.SaveFormSettings("Tests", frm);
		RegistryFunctions.DeleteFormSettings("Tests", frm);
		// Null means the whole section was removed, not just emptied.
		Assert.Null(Interaction.GetAllSettings("Tests", "Deleted"));
	}
}
