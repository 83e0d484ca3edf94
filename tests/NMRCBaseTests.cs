/*
 * Exercises the NMRCBase helpers against a private Mono registry and a temporary data file. It
 * covers database settings read from the registry, server sessions, stored settings, report texts,
 * per-user date formats, date and number helpers, registry reads and the log file. The static
 * constructor prepares the registry keys and data file once, and the instance constructor points
 * NMDB_DATA at that file before each test. Several tests change shared registry values and restore
 * them in finally blocks, and log assertions read back what LogFile wrote, so tests must not
 * overlap.
 */
using System;
using System.IO;
using NMRCBase;
using Xunit;
using Reg = Microsoft.Win32.Registry;

/// <summary>
/// xUnit never runs tests of one collection in parallel; the environment variable and registry keys
/// set here are process-wide, so the classes sharing them share this collection.
/// </summary>
[Collection("NMDB_DATA")]
public class NMRCBaseTests
{
	const string RC = Registry.PATH_TGRC;
	/// <summary>
	/// The setup key is the console's key with "ReportingConsole" swapped for "Setup"; if the path
	/// lacked that word, both names would point at the same key.
	/// </summary>
	static readonly string SETUP = RC.Replace("ReportingConsole", "Setup");
	/// <summary>
	/// A fresh folder per run, named with a 32-digit GUID without dashes, so runs never see each
	/// other's registry, log or data.
	/// </summary>
	static readonly string Tmp = Path.Combine(Path.GetTempPath(), "nmrcbase-" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// Only Tmp is created; Inst is just the prefix that InstallDir hands to LogFile.
	/// </summary>
	static readonly string Inst = Path.Combine(Tmp, "inst"), Data = Path.Combine(Tmp, "nmdb.xml");
	// No SQL Server here: a short timeout lets the code's failed-query paths run quickly.
	const string SqlLogin = "Integrated Security=SSPI;Initial Catalog=SLA;Data Source=localhost;Connect Timeout=1";

	static NMRCBaseTests()
	{
		// Mono's registry, kept apart from the machine's; the log lands below the temp folder.
		Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Tmp, "registry"));
		// The folder must exist before the registry writes below land in it.
		Directory.CreateDirectory(Tmp);
		Set(SETUP, "InstallDir", Inst);
		Set(RC, "Database", SqlLogin);
		// The static values above are initialised before this constructor body runs, so Data is
		// already set when the data file is chosen.
		TestData.Use(Data);
	}

	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with NMDB_DATA pointing at
	/// this class's file, even after another class changed it.
	/// </summary>
	public NMRCBaseTests() => Environment.SetEnvironmentVariable("NMDB_DATA", Data);

	/// <summary>
	/// CreateSubKey opens the key or creates it; a null value deletes the entry, and deleting an
	/// absent one is not an error, so tests can reset values blindly.
	/// </summary>
	static void Set(string path, string name, string value)
	{
		using (var k = Reg.LocalMachine.CreateSubKey(path))
			if (value == null) k.DeleteValue(name, false); else k.SetValue(name, value);
	}

	/// <summary>
	/// Built by concatenation, as LogFile names it, and empty when nothing was logged, so
	/// assertions on the text never throw.
	/// </summary>
	static string LogText() => File.Exists(Inst + LogFile.C_LOGFILE) ? File.ReadAllText(Inst + LogFile.C_LOGFILE) : "";

	[Fact]
	public void DatabaseSettingsFromRegistryAndDateLiterals()
	{
		// The password is stored encrypted in the registry; the asserts show Database decrypting
		// it and connectionString dropping the Provider part.
		string enc = Encryption.encrypt("s3cret");
		Set(RC, "Database", "Provider=SQLOLEDB.1;User ID=rc;Password=" + enc + ";Initial Catalog=SLA;Data Source=localhost;Connect Timeout=1");
		var db = new Database();
		Assert.Equal(("rc", "s3cret", "SLA", "localhost", false), (db.user, db.password, db.name, db.host, db.integratedSecurity));
		Assert.Equal("User ID=rc;Password=s3cret;Initial Catalog=SLA;Data Source=localhost;Connect Timeout=1", db.connectionString());
		// No SQL Server here: the language probe fails, which means "DE" (year-day-month), and the
		// literal comes back unchecked.
		Assert.Equal("2024-03-05 07:08:09.000", db.dateTo(3, 5, 2024, 7, 8, 9));
		// Day 31 of month 4 is passed through as "year-day-month" without a calendar check.
		Assert.Equal("2024-31-4", db.validateDate(31, 4, 2024));
		Set(RC, "Database", "Integrated Security=SSPI;Initial Catalog=SLA;Data Source=localhost");
		db = new Database();
		Assert.Equal(("SLA", "localhost", true), (db.name, db.host, db.integratedSecurity));
		// With the value deleted, Database falls back to an integrated-security string for SLA on
		// localhost.
		Set(RC, "Database", null);
		Assert.Equal("Initial Catalog=SLA;Data Source=localhost;Integrated Security=SSPI;", new Database().connectionString());
		// The short-timeout login is restored before initAM and initSC, so their server lookups
		// fail fast and the fixed values asserted below apply.
		Set(RC, "Database", SqlLogin);
		// From the server's settings (DB_AM_PASSWORD is a cipher).
		db.initAM();
		Assert.Equal("Persist Security Info=False;User ID=am;PASSWORD=am-pass;Initial Catalog=AlarmManager;Data Source=localhost", db.connectionString());
		db.initSC(); // DB_HD_PASSWORD isn't a cipher: it passes through.
		Assert.Equal(("hd", "hd-plain", "ServiceCenter", false), (db.user, db.password, db.name, db.integratedSecurity));
	}

	[Fact]
	public void NMDBSrvSessions()
	{
		var srv = new NMDBSrv();
		// A server object created without a name reports itself initialised and serves version
		// 620.
		Assert.Equal(true, srv.initialized());
		Assert.Equal("620", srv.ServerVersion());
		Assert.Equal("620", new NMDBSrv(Environment.MachineName).srv().Version);
		var bad = new NMDBSrv("no-such-server.invalid");
		Assert.Null(bad.srv());
		Assert.Equal("", bad.ServerVersion());
		// The pattern spans line breaks, so both messages must appear in this order anywhere in
		// the log.
		Assert.Matches("no-such-server.invalid is not reachable.(.|\n)*Database Server - Object \\(NMDBSrv\\) not initialized!", LogText());
	}

	[Fact]
	public void SettingSaveLoadChange()
	{
		// A unique name keeps the first load empty even if the data file already holds other
		// settings.
		string name = "RC_" + Guid.NewGuid().ToString("N");
		Assert.Equal("", Setting.load(name, 5001));
		Assert.True(Setting.Save(name, "a", 5001));
		Assert.Equal("a", Setting.load(name, 5001));
		// Settings are per user: user 5002 does not see what 5001 saved.
		Assert.Equal("", Setting.load(name, 5002));
		// Saving again overwrites the value rather than adding a second entry.
		Assert.True(Setting.Save(name, "b", 5001));
		Assert.Equal("b", Setting.load(name, 5001));
		// Carriage returns are stripped so the check holds with either line ending.
		Assert.Contains("<str id=\"9574\">" + name + "</str>\n    <str id=\"9575\">b</str>", File.ReadAllText(Data).Replace("\r", ""));
	}

	[Fact]
	public void TextsFromTheServer()
	{
		// The date style comes from the default user's setting AC_DEFAULT_DATETIMEFORMAT = 2.
		Assert.Equal("01.04.2024 00:00:00 - 30.04.2024 23:59:59", Text.reportPeriod(9101));
		Assert.Equal("02.05.2024 08:15:00", Text.reportCreated(9101));
		Assert.Equal("Gold SLA Example Networks", Text.Contract(9101));
		Assert.Equal("99.5", Text.getReportrunparValue(9101, "availabilitytarget"));
		Assert.Equal("n/a", Text.getReportrunparValue(9101, "nosuchpar", "n/a"));
		Assert.Equal("(c) 2024 Example Networks", Text.Copyright(9101));
		// Without an argument the default user's language reference is 2.
		Assert.Equal(2, Language.getUserLanguageRef());
		// Title 1 of run 9101 has no text, so the "Error" placeholder is returned.
		Assert.Equal("Error", Text.reportTitle(1, 9101));
	}

	[Fact]
	public void TextsOfMissingRunsAndParameters()
	{
		Assert.Equal("Error", Text.reportPeriodFrom(9999));
		Assert.Equal("Error", Text.Contract(9102));
		Assert.Equal("", Text.Copyright(9102));
		Assert.Contains("No Copyright Text found!", LogText());
	}

	[Fact]
	public void DateFormatsPerUser()
	{
		// User 0 is the default user; user 5003 gets a 12-hour clock with an AM/PM marker.
		Assert.Equal(("dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss"), (Language.getUserDateFormat(0), Language.getUserDateAndTimeFormat(0)));
		Assert.Equal(("MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss"), (Language.getUserDateFormat(5001), Language.getUserDateAndTimeFormat(5001)));
		Assert.Equal("dd.MM.yyyy", Language.getUserDateFormat(5002));
		Assert.Equal(("dd/MM/yyyy", "dd/MM/yyyy hh:mm:ss tt"), (Language.getUserDateFormat(5003), Language.getUserDateAndTimeFormat(5003)));
		Assert.Equal((1, 1), (Language.getUserLanguageRef(5001), Language.getUserLanguageRef(5003)));
		// Without an argument the default user's format applies.
		Assert.Equal("dd.MM.yyyy", NMRCBase.DateAndTime.getFormatDate());
	}

	[Fact]
	public void Helpers()
	{
		Assert.Equal("05.03.2024", NMRCBase.DateAndTime.formatDate(new DateTime(2024, 3, 5), 2));
		// 90000 s is 25 hours; hours are not wrapped at 24.
		Assert.Equal("25:00:00", NMRCBase.DateAndTime.secToTime(90000));
		Assert.Equal(new DateTime(2024, 3, 5, 7, 8, 9), NMRCBase.DateAndTime.stringTodate("20240305 07:08:09"));
		Assert.Equal(new DateTime(2024, 3, 5), NMRCBase.DateAndTime.toMidnight(new DateTime(2024, 3, 5, 7, 8, 9, 450)));
		Assert.Equal("2024-03-05T07-08-09", NMRCBase.DateAndTime.ISO8601(new DateTime(2024, 3, 5, 7, 8, 9)));
		// 1 of 3 is 33.33…%, cut to one decimal.
		Assert.Equal(33.3, Utilities.getPercentage(1, 3, 1), 9);
		// Empty fields count, so two commas give three fields.
		Assert.Equal(3, Utilities.splitCount("a,,b"));
		// Comparison ignores case and braces, but, as the next line shows, not the dash-less form.
		Assert.True(UUID.equal(new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), "{0F8FAD5B-D9CB-469F-A165-70867728950E}"));
		Assert.False(UUID.equal("{0f8fad5b-d9cb-469f-a165-70867728950e}", "0f8fad5bd9cb469fa16570867728950e"));
	}

	[Fact]
	public void RegistryReadWithAndWithoutKey()
	{
		Set(RC, "Debug", "1");
		Assert.Equal("1", Registry.read("Debug"));
		Assert.True(DebugClass.debugState());
		Assert.Equal("dflt", Registry.read("NoSuchValue", "dflt"));
		// With an explicit key that doesn't exist, the result is null, not the given default.
		Assert.Null(Registry.read("Debug", "dflt", @"SOFTWARE\NoSuchKey\"));
		Set(RC, "Debug", null);
		Assert.False(DebugClass.debugState());
	}

	[Fact]
	public void LogFileLevelsCategoriesAndPlace()
	{
		// Level 2 and two categories; the entries below show which messages pass: level 1 is
		// dropped, a level-2 TEXT message is kept, and a SETTING message is dropped until
		// LogCategory is ALL.
		Set(RC, "Debug", "1"); Set(RC, "LogLevel", "2"); Set(RC, "LogCategory", "sql,Text");
		try
		{
			var log = new LogFile();
			Assert.Equal(Inst + LogFile.C_LOGFILE, log.LogFilename);
			string id = Guid.NewGuid().ToString("N");
			log.debugLog(id + "-low", 1, "SQL");
			log.debugLog(id + "-cat", 2, "Text");
			log.debugLog(id + "-other", 5, "SETTING");
			// Error entries are written even though their category isn't listed, tagged with
			// category, the "F" argument and the number.
			log.errorLog(id + "-err", "setting", "F", 7);
			string text = LogText();
			Assert.DoesNotContain(id + "-low", text);
			Assert.Contains("[DEBUG  ][TEXT]" + id + "-cat", text);
			Assert.DoesNotContain(id + "-other", text);
			// Categories appear uppercased in the log line.
			Assert.Contains("[ERROR  ][SETTING][F][7]" + id + "-err", text);
			Set(RC, "LogCategory", "ALL");
			new LogFile().debugLog(id + "-all", 2, "SETTING");
			Assert.Contains(id + "-all", LogText());
			// A folder that doesn't exist: nothing is written and nothing is thrown.
			Set(SETUP, "InstallDir", Path.Combine(Tmp, "missing", "inst"));
			log = new LogFile();
			log.errorLog("lost");
			Assert.False(File.Exists(log.LogFilename));
			// maxSize on a log in a missing folder must not throw either.
			log.maxSize();
		}
		finally
		{
			// Restores the registry so later tests see the defaults.
			Set(RC, "Debug", null); Set(RC, "LogLevel", null); Set(RC, "LogCategory", null); Set(SETUP, "InstallDir", Inst);
		}
	}

	[Fact]
	public void DivisionAndPercentageEdges()
	{
		Assert.Equal(0, Utilities.getDisionResult(5, 0, 2));
		// 2/3 = 0.666… is cut, not rounded, to 0.66.
		Assert.Equal(0.66, Utilities.getDisionResult(2, 3, 2), 9);
		// -7/3 = -2.33…; a negative digit count gives a whole number cut toward zero.
		Assert.Equal(-2, Utilities.getDisionResult(-7, 3, -1));
		// 15 digits are asked for but only ten come back; the assertion compares to 12 places, so
		// extra digits would fail it.
		Assert.Equal(0.3333333333, Utilities.getDisionResult(1, 3, 15), 12);
		// A large quotient with ten digits is expected to throw OverflowException.
		Assert.Throws<OverflowException>(() => Utilities.getDisionResult(1000000000, 3, 10));
		Assert.Equal(0, Utilities.getPercentage(1, 0, 2));
		// 2/3 is 66.66…%, and -5 digits gives 66.
		Assert.Equal(66, Utilities.getPercentage(2, 3, -5), 9);
	}

	[Fact]
	public void DateFormatsPerStyle()
	{
		Assert.Equal("dd/MM/yyyy", NMRCBase.DateAndTime.getFormatDate(1));
		Assert.Equal("MM/dd/yyyy", NMRCBase.DateAndTime.getFormatDate(3));
		// Styles 1 and 7 both give day/month/year.
		Assert.Equal("dd/MM/yyyy", NMRCBase.DateAndTime.getFormatDate(7));
		Assert.Equal("dd.MM.yyyy HH:mm:ss", NMRCBase.DateAndTime.getFormatDateTime(2));
		// The time part uses a 24-hour clock: 13, not 1.
		Assert.Equal("03/05/2024 13:08:09", NMRCBase.DateAndTime.formatDateTime(new DateTime(2024, 3, 5, 13, 8, 9), 3));
	}
}
