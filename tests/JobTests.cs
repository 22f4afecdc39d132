using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TakatisSC.Tests
{
	/// <summary>
	/// One test a job in ../shared/JOBS.md, then the save-file rules they rest on.
	/// </summary>
	public class JobTests
	{
		private static T Ctl<T>(Form f, string name) where T : Control
		{
			return (T)f.Controls.Find(name, true)[0];
		}

		// File menu: Build new, Load existing, Write output, Exit.
		private static MenuItem FileMenu(Form f, int index)
		{
			return f.Menu.MenuItems[0].MenuItems[index];
		}

		private static uint[] FileOrder(SavedGame.SaveGameInfo s)
		{
			return new uint[] { s.Stage, s.Skill, s.Unknown1, s.SpreadShot, s.Laser, s.Bounce,
				s.Missles, s.PowerLines, s.Lives, s.Unknown2, s.Score, s.Unknown3 };
		}

		private static uint[] FromGui(MainDlg dlg)
		{
			SavedGame.SaveGameInfo info = new SavedGame.SaveGameInfo();
			dlg.GetSavedGameSettingFrom2Gui(ref info);
			return FileOrder(info);
		}

		private static readonly uint[] allBase = Enumerable.Repeat(SavedGame.ObfuscationValue, 12).ToArray();

		[Fact]
		public void StartLeavesEditingOff()
		{
			using(MainDlg dlg = new MainDlg())
			{
				Assert.False(Ctl<GroupBox>(dlg, "gbSettings").Enabled);
				Assert.False(FileMenu(dlg, 2).Enabled);
				Assert.Equal(allBase, FromGui(dlg));
			}
		}
	}
}
