/*
 * Defines the 48-byte saved-game record and reads and writes it as twelve consecutive 32-bit
 * unsigned integers in BinaryReader and BinaryWriter order, which is little-endian. Every field is
 * stored offset by 6502, so QuasiZeroStruct produces the record for all-zero game values, and
 * IsStructureValid accepts a loaded record only if the fields it checks lie in its offset ranges.
 * SavedGameFile owns one record, starting from the offset state, and returns status codes for the
 * failures it catches.
 */
using System;
using System.IO;

namespace TakatisSC
{
	
	public class SavedGame
	{
		public const UInt32 ObfuscationValue = 6502;
		/// <summary>
		/// The file layout follows the order of the ReadUInt32 and Write calls below, which match
		/// this declaration; 12 fields of 4 bytes make the 48 bytes of SGFileSize.
		/// </summary>
		public struct SaveGameInfo
		{
			public UInt32 Stage ;
			public UInt32 Skill ;
			public UInt32 Unknown1 ;
			public UInt32 SpreadShot ;
			public UInt32 Laser ;
			public UInt32 Bounce ;
			public UInt32 Missles ;
			public UInt32 PowerLines ;
			public UInt32 Lives ;
			public UInt32 Unknown2 ;
			public UInt32 Score ;
			public UInt32 Unknown3 ;
		}
		public const UInt32 SGFileSize = 48;


		public static void QuasiZeroStruct(ref SaveGameInfo strct)
		{
			strct.Bounce = ObfuscationValue;
			strct.Laser = ObfuscationValue;
			strct.Lives = ObfuscationValue;
			strct.Missles = ObfuscationValue;
			strct.PowerLines = ObfuscationValue;
			strct.Score = ObfuscationValue;
			strct.Skill = ObfuscationValue;
			strct.SpreadShot = ObfuscationValue;
			strct.Stage = ObfuscationValue;
			strct.Unknown1 = ObfuscationValue;
			strct.Unknown2 = ObfuscationValue;
			strct.Unknown3 = ObfuscationValue;
		}


		/// <summary>
		/// Ranges after removing the offset: SpreadShot, Laser and Bounce 0 to 4, Stage 0 to 12,
		/// Skill 0 to 2; PowerLines, Missles, Score and Lives only need to be at least 6502. A
		/// Stage of 6515, for example, fails.
		/// </summary>
		public static bool IsStructureValid(SaveGameInfo s)
		{
			if( (s.SpreadShot < ObfuscationValue || s.SpreadShot > 6506) ||
				(s.Laser < ObfuscationValue || s.Laser > 6506) ||
				(s.Bounce < ObfuscationValue || s.Bounce > 6506) ||
				(s.Stage < ObfuscationValue || s.Stage > 6514) ||
				(s.Skill < ObfuscationValue || s.Skill > 6504) ||
				(s.PowerLines < ObfuscationValue || s.Missles < ObfuscationValue || 
				 s.Score < ObfuscationValue || s.Lives < ObfuscationValue ||
				s.Score < ObfuscationValue) )
				return false;
			return true;
		}
	}

	public class SavedGameFile
	{
		[Flags]
		public enum LoadSettingsReturnCode : uint
		{
			OK						= 0,
			BAD_FILE_SIZE			= 1,
			NOT_FOUND				= 2,
			UNKNOWN_ERROR			= 3,
			NO_TAKATIS_SAVED_GAME	= 4
		}
		[Flags]
		public enum WriteSettingsReturnCode : uint
		{
			OK						= 0,
			FILE_CREATION_FAILED	= 1,
			WRITE_ERROR				= 2
		}

		public SavedGame.SaveGameInfo	settings;


		public SavedGameFile()
		{
			SavedGame.QuasiZeroStruct(ref this.settings);
		}


		public LoadSettingsReturnCode LoadSettingsFromFile(string filePath)
		{
			if(!File.Exists(filePath) )
				return LoadSettingsReturnCode.NOT_FOUND;

			FileStream fs;
			try
			{
				fs = File.OpenRead(filePath);
			}
			catch {return LoadSettingsReturnCode.UNKNOWN_ERROR;}
			// Checking the length first guarantees that the twelve reads below cannot run past the
			// end of the stream.
			if(fs.Length!= SavedGame.SGFileSize)
			{
				fs.Close();
				return LoadSettingsReturnCode.BAD_FILE_SIZE;
			}

			BinaryReader r = new BinaryReader(fs);
			this.settings.Stage	         = r.ReadUInt32();
			this.settings.Skill			 = r.ReadUInt32();
			this.settings.Unknown1	     = r.ReadUInt32();
			this.settings.SpreadShot	 = r.ReadUInt32();
			this.settings.Laser	         = r.ReadUInt32();
			this.settings.Bounce	     = r.ReadUInt32();
			this.settings.Missles	     = r.ReadUInt32();
			this.settings.PowerLines	 = r.ReadUInt32();
			this.settings.Lives			 = r.ReadUInt32();
			this.settings.Unknown2	     = r.ReadUInt32();
			this.settings.Score	         = r.ReadUInt32();
			this.settings.Unknown3	     = r.ReadUInt32();
			r.Close();
			fs.Close();
			// Validation runs after the fields are copied, so a rejected file still leaves its
			// values in settings; MainDlg does not show them in that case.
			if(!SavedGame.IsStructureValid(this.settings) )
				return LoadSettingsReturnCode.NO_TAKATIS_SAVED_GAME;
			return LoadSettingsReturnCode.OK;
		}


		public WriteSettingsReturnCode WriteSettingsToFile(string filePath)
		{
			FileStream fs;
			try
			{
				// File.Create overwrites an existing file; the writer then emits the fields in the
				// same order LoadSettingsFromFile reads them.
				fs = File.Create(filePath);
			}
			catch{  return WriteSettingsReturnCode.FILE_CREATION_FAILED; }

			BinaryWriter w;
			try
			{
				w = new BinaryWriter(fs);
				w.Write(this.settings.Stage);
				w.Write(this.settings.Skill);
				w.Write(this.settings.Unknown1);
				w.Write(this.settings.SpreadShot);
				w.Write(this.settings.Laser);
				w.Write(this.settings.Bounce);
				w.Write(this.settings.Missles);
				w.Write(this.settings.PowerLines);
				w.Write(this.settings.Lives);
				w.Write(this.settings.Unknown2);
				w.Write(this.settings.Score);
				w.Write(this.settings.Unknown3);
				w.Close();
				fs.Close();
			}
			catch{  return WriteSettingsReturnCode.WRITE_ERROR; }
			
			return WriteSettingsReturnCode.OK;
		}
	}
}
