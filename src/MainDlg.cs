/*
 * Runs the main window, which edits one saved-game record through SavedGameFile.
 * SavedGameSettings2Gui subtracts the 6502 offset from each stored field to show plain values, and
 * GetSavedGameSettingFromGui resets a record to the offset and adds each control's value back.
 * Loading validates a file before showing it, and building new shows a record whose fields all
 * equal the offset. The settings group and the write menu item stay disabled until a record has
 * been loaded or built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TakatisSC
{
	/// <summary>
	/// Zusammenfassung für MainDlg.
	/// </summary>
	public partial class MainDlg : System.Windows.Forms.Form
	{

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.MainMenu MainDlgMenu;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem miAbout;
		private System.Windows.Forms.MenuItem miExit;
		private System.Windows.Forms.MenuItem miBuildNew;
		private System.Windows.Forms.MenuItem miLoadExisting;
		private System.Windows.Forms.RadioButton rbEasy;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.MenuItem miFile;
		private System.Windows.Forms.MenuItem miWriteOutput;
		private System.Windows.Forms.ComboBox cbStage;
		private System.Windows.Forms.NumericUpDown scLives;
		private System.Windows.Forms.NumericUpDown scMissles;
		private System.Windows.Forms.NumericUpDown scPowerLine;
		private System.Windows.Forms.TrackBar tbSpreadShot;
		private System.Windows.Forms.TrackBar tbBounce;
		private System.Windows.Forms.TrackBar tbLaser;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.GroupBox gbSettings;
		private System.Windows.Forms.RadioButton rbHard;
		private System.Windows.Forms.RadioButton rbNormal;
		private System.Windows.Forms.NumericUpDown scScore;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainDlg()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			InitializeGuiSettings();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Selects the first stage so cbStage never starts empty, and locks editing until a file is
		/// loaded or a new record is built.
		/// </summary>
		private void InitializeGuiSettings()
		{
			this.cbStage.SelectedIndex = 0;
			this.SetSettingGroupEnabled(false);
		}

		public void ShowError(string err)
		{
			MessageBox.Show(err, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		public void ShowInfo(string text)
		{
			MessageBox.Show(text, "TSC", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// The settings group and the write menu item share this flag, so writing is only possible
		/// while the controls hold values taken from a record.
		/// </summary>
		public void SetSettingGroupEnabled(bool b)
		{
			this.gbSettings.Enabled = b;
			this.miWriteOutput.Enabled = b;
		}

		/// <summary>
		/// Each stored field is the shown value plus the 6502 offset, so a stored Skill of 6503
		/// gives 1 and checks rbNormal. A Skill that is not 0 to 2 after subtraction matches no
		/// case and leaves the radio buttons as they were.
		/// </summary>
		public void SavedGameSettings2Gui(SavedGame.SaveGameInfo	info)
		{
			switch(info.Skill - SavedGame.ObfuscationValue)
			{
				case 0:
					this.rbEasy.Checked = true;
					break;
				case 1:
					this.rbNormal.Checked = true;
					break;
				case 2:
					this.rbHard.Checked = true;
					break;
			}
			// The offset maps to the first list entry, so a stored Stage of 6505 selects index 3.
			this.cbStage.SelectedIndex = (int)info.Stage - (int)SavedGame.ObfuscationValue;
			// The subtractions for the four counters are done in uint. Validation keeps them at or
			// above 6502, so they do not wrap.
			this.scLives.Value = info.Lives-SavedGame.ObfuscationValue;
			// Track bars take int values, so both sides are cast to int before subtracting; a
			// stored SpreadShot of 6504 sets the bar to 2.
			this.tbSpreadShot.Value = (int)info.SpreadShot- (int)SavedGame.ObfuscationValue;
			this.tbLaser.Value = (int)info.Laser- (int)SavedGame.ObfuscationValue;
			this.tbBounce.Value = (int)info.Bounce- (int)SavedGame.ObfuscationValue;
			this.scMissles.Value = info.Missles-SavedGame.ObfuscationValue;
			this.scPowerLine.Value = info.PowerLines-SavedGame.ObfuscationValue;
			this.scScore.Value = info.Score-SavedGame.ObfuscationValue;
		}
		/// <summary>
		/// Rebuilds the record from scratch instead of editing it, so the fields the form does not
		/// show (Unknown1 to Unknown3) come out as the bare offset, not as values read from a
		/// loaded file.
		/// </summary>
		public void GetSavedGameSettingFromGui(ref SavedGame.SaveGameInfo info)
		{
			SavedGame.QuasiZeroStruct(ref info);
			// Skill starts at the offset, so Easy adds nothing and stays 6502, Normal gives 6503
			// and Hard 6504.
			if(this.rbNormal.Checked)
				info.Skill = info.Skill + 1;
			if(this.rbHard.Checked)
				info.Skill = info.Skill + 2;
			
			// Each control value is added to the offset, the inverse of SavedGameSettings2Gui; a
			// Lives setting of 3 is stored as 6505.
			info.Stage = info.Stage   + (uint)this.cbStage.SelectedIndex;
			info.Lives = info.Lives + (uint)this.scLives.Value;
			info.SpreadShot = info.SpreadShot + (uint)this.tbSpreadShot.Value;
			info.Laser = info.Laser + (uint)this.tbLaser.Value;
			info.Bounce = info.Bounce + (uint)this.tbBounce.Value;
			info.Missles = info.Missles + (uint)this.scMissles.Value;
			info.PowerLines = info.PowerLines + (uint)this.scPowerLine.Value;
			info.Score = info.Score + (uint)this.scScore.Value;			
		}

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new MainDlg());
		}

		private void miExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void miLoadExisting_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = "Load saved game from...";
			ofd.Filter = "Takatis Saved Game Files|*.SG1;*.SG2;*.SG3;*.SG4;*.SG5;*.SG6|All Files|*.*";

			// Any result other than Cancel goes ahead with the chosen path; the controls are
			// filled only after every error code has been ruled out.
			if(DialogResult.Cancel != ofd.ShowDialog(this) )
			{
				// A failed load returns before SavedGameSettings2Gui, so the controls keep showing
				// the previous values.
				SavedGameFile sgf = new SavedGameFile();
				SavedGameFile.LoadSettingsReturnCode res= sgf.LoadSettingsFromFile(ofd.FileName);
				if(res == SavedGameFile.LoadSettingsReturnCode.BAD_FILE_SIZE)
				{
					this.ShowError("The selected file hasn't a file size of 48 !");
					return;
				}
				if(res == SavedGameFile.LoadSettingsReturnCode.NOT_FOUND)
				{
					this.ShowError("Couldn't find the file !");
					return;
				}
				if(res== SavedGameFile.LoadSettingsReturnCode.UNKNOWN_ERROR)
				{
					this.ShowError("Couldn't read the file !");
					return;
				}
				if(res== SavedGameFile.LoadSettingsReturnCode.NO_TAKATIS_SAVED_GAME)
				{
					this.ShowError("This isn't a valid Takatis saved game file !");
					return;
				}
				this.SavedGameSettings2Gui(sgf.settings);
				this.SetSettingGroupEnabled(true);
			}
		}

		private void miBuildNew_Click(object sender, System.EventArgs e)
		{
			SavedGame.SaveGameInfo info = new TakatisSC.SavedGame.SaveGameInfo();
			SavedGame.QuasiZeroStruct(ref info);
			// A record whose fields all equal the offset sets every control to zero, Easy and the
			// first stage.
			this.SavedGameSettings2Gui(info);
			this.SetSettingGroupEnabled(true);
		}

		private void miWriteOutput_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Saved Game 1|*.SG1|Saved Game 2|*.SG2|Saved Game 3|*.SG3|Saved Game 4|*.SG4|Saved Game 5|*.SG5|Saved Game 6|*.SG6|All Files|*.*";
			sfd.Title = "Write saved game to...";
			sfd.FileName = "Takatis";
			if(DialogResult.Cancel == sfd.ShowDialog(this) )
				return;

			SavedGameFile sgf = new SavedGameFile();
			this.GetSavedGameSettingFromGui(ref sgf.settings);
			SavedGameFile.WriteSettingsReturnCode rc = sgf.WriteSettingsToFile(sfd.FileName);
			if(rc == SavedGameFile.WriteSettingsReturnCode.FILE_CREATION_FAILED)
			{
				this.ShowError("Couldn't create file !");
				return;
			}
			if(rc == SavedGameFile.WriteSettingsReturnCode.WRITE_ERROR)
			{
				this.ShowError("Error while writing to new file !");
				return;
			}
			this.ShowInfo("Saved game successfully written to disk.");
		}

		private void miAbout_Click(object sender, System.EventArgs e)
		{
			// Shown modally with this form as owner, so CenterParent places the dialog over the
			// main window.
			AboutForm f = new AboutForm();
			f.ShowDialog(this);
		}
	}
}
