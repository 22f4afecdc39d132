using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TakatisSC.Tests
{
	/// <summary>
	/// One test for each job the program offers, then the save-file rules they rest on.
	/// </summary>
	public class JobTests
	{
		// A valid save in file order; Unknown1..3 are 1, 2 and 3.
		private static readonly uint[] sample = { 6505, 6503, 1, 6503, 6504, 6506, 6512, 6507, 6505, 2, 6502 + 123456, 3 };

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
			dlg.GetSavedGameSettingFromGui(ref info);
			return FileOrder(info);
		}

		private static string SaveFile(uint[] fields)
		{
			string path = Path.GetTempFileName();
			File.WriteAllBytes(path, fields.SelectMany(BitConverter.GetBytes).ToArray());
			return path;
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

		[Fact]
		public void BuildNewEnablesEditingAtZero()
		{
			using(MainDlg dlg = new MainDlg())
			{
				Ctl<TrackBar>(dlg, "tbLaser").Value = 4;
				FileMenu(dlg, 0).PerformClick();
				Assert.True(Ctl<GroupBox>(dlg, "gbSettings").Enabled);
				Assert.True(FileMenu(dlg, 2).Enabled);
				Assert.Equal(allBase, FromGui(dlg));
			}
		}

		[Fact]
		public void LoadExistingShowsTheFileValues()
		{
			SavedGameFile sgf = new SavedGameFile();
			Assert.Equal(SavedGameFile.LoadSettingsReturnCode.OK, sgf.LoadSettingsFromFile(SaveFile(sample)));
			using(MainDlg dlg = new MainDlg())
			{
				dlg.SavedGameSettings2Gui(sgf.settings);
				uint[] expected = (uint[])sample.Clone();
				expected[2] = expected[9] = expected[11] = SavedGame.ObfuscationValue;
				Assert.Equal(expected, FromGui(dlg));
			}
		}

		[Fact]
		public void WriteOutputWritesTheControls()
		{
			string path = Path.GetTempFileName();
			using(MainDlg dlg = new MainDlg())
			{
				Ctl<RadioButton>(dlg, "rbHard").Checked = true;
				Ctl<ComboBox>(dlg, "cbStage").SelectedIndex = 12;
				Ctl<TrackBar>(dlg, "tbBounce").Value = 4;
				Ctl<NumericUpDown>(dlg, "scLives").Value = 999;
				Ctl<NumericUpDown>(dlg, "scScore").Value = 999999999;
				SavedGameFile sgf = new SavedGameFile();
				dlg.GetSavedGameSettingFromGui(ref sgf.settings);
				Assert.Equal(SavedGameFile.WriteSettingsReturnCode.OK, sgf.WriteSettingsToFile(path));
			}
			byte[] bytes = File.ReadAllBytes(path);
			Assert.Equal(48, bytes.Length);
			uint[] expected = { 6514, 6504, 6502, 6502, 6502, 6506, 6502, 6502, 6502 + 999, 6502, 6502 + 999999999, 6502 };
			Assert.Equal(expected, Enumerable.Range(0, 12).Select(i => BitConverter.ToUInt32(bytes, 4 * i)));
		}

		[Fact]
		public void AboutCarriesBothLinks()
		{
			using(AboutForm f = new AboutForm())
			{
				foreach(string name in new string[] { "llEmail", "llwww" })
				{
					LinkLabel l = Ctl<LinkLabel>(f, name);
					LinkLabel.Link link = Assert.Single(l.Links.Cast<LinkLabel.Link>());
					Assert.Equal(l.Text.Length, link.Length);
					Assert.EndsWith(l.Text, (string)link.LinkData, StringComparison.OrdinalIgnoreCase);
				}
			}
		}

		[Fact]
		public void ExitEndsTheRun()
		{
			Thread t = new Thread(() =>
			{
				MainDlg dlg = new MainDlg();
				dlg.Shown += (s, e) => FileMenu(dlg, 3).PerformClick();
				Application.Run(dlg);
			});
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			Assert.True(t.Join(30000));
		}

		// Each case: the field's index in file order, its last valid value and the one past it.
		[Theory]
		[InlineData(0, 6514u, 6515u)]
		[InlineData(1, 6504u, 6505u)]
		[InlineData(3, 6506u, 6507u)]
		[InlineData(4, 6506u, 6507u)]
		[InlineData(5, 6506u, 6507u)]
		[InlineData(6, 6502u, 6501u)]
		[InlineData(7, 6502u, 6501u)]
		[InlineData(8, 6502u, 6501u)]
		[InlineData(10, 6502u, 6501u)]
		public void LoadChecksEachBound(int index, uint bound, uint pastBound)
		{
			uint[] fields = (uint[])sample.Clone();
			fields[index] = bound;
			Assert.Equal(SavedGameFile.LoadSettingsReturnCode.OK, new SavedGameFile().LoadSettingsFromFile(SaveFile(fields)));
			fields[index] = pastBound;
			Assert.Equal(SavedGameFile.LoadSettingsReturnCode.NO_TAKATIS_SAVED_GAME, new SavedGameFile().LoadSettingsFromFile(SaveFile(fields)));
		}

		[Fact]
		public void LoadAndWriteReportFileErrors()
		{
			string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "x.SG1");
			SavedGameFile sgf = new SavedGameFile();
			Assert.Equal(SavedGameFile.LoadSettingsReturnCode.NOT_FOUND, sgf.LoadSettingsFromFile(missing));
			foreach(int size in new int[] { 47, 49 })
			{
				string path = Path.GetTempFileName();
				File.WriteAllBytes(path, new byte[size]);
				Assert.Equal(SavedGameFile.LoadSettingsReturnCode.BAD_FILE_SIZE, sgf.LoadSettingsFromFile(path));
			}
			Assert.Equal(SavedGameFile.WriteSettingsReturnCode.FILE_CREATION_FAILED, sgf.WriteSettingsToFile(missing));
		}
	}
}
