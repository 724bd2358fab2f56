/*
 * Opens or creates the SQLite meeting database, upgrades its schema, and sends typed insert,
 * update, delete and bulk-copy calls to the right table based on the entity's runtime type name.
 * ConnectToDatabase must run first. It builds the private connection, loads or creates the DBDATA
 * row, and fills the path properties that the rest of the class and its per-table managers read.
 * The public Database handle drives the CRUD methods, while the private _database serves schema
 * updates, the remote sync payloads and Dispose. Writing a MEETINGS row can also start a
 * fire-and-forget post of the meeting and its child rows to the Linktivity web API. Maintenance
 * helpers run SQLite integrity checks, VACUUM and REINDEX.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LinqToDB;
using LinqToDB.Data;
using Newtonsoft.Json;
using QM.Classes;
using QM.Entity.Managers;
using QM.Enums;
using QM.Models;
using QM.Utils;

namespace QM.Entity
{
	/// <summary>
	/// Central data-access object. Each manager created in the constructor holds a reference to it,
	/// so they all share whatever connection ConnectToDatabase or CreateNewDatabase sets up.
	/// </summary>
	public class DB
	{
		public DatabaseContext dbContext { get; set; }
		public bool IsLoggedIn { get; private set; }

		/// <summary>
		/// Connection the CRUD methods use. ConnectToDatabase sets it to null when IsInternal is
		/// false or when connecting fails, and CreateNewDatabase swaps it out temporarily. Callers
		/// must check it before relying on it.
		/// </summary>
		public TormeBexDB Database { get; set; }
		/// <summary>
		/// Holds the connection made by ConnectToDatabase even after the public handle is cleared.
		/// SchemaUpdates, the Linktivity payload queries and Dispose all go through this field.
		/// </summary>
		private TormeBexDB _database { get; set; }

		/// <summary>
		/// The single DBDATA row of the connected file. After connecting, it carries the creation
		/// date, database id and schema version string.
		/// </summary>
		public DBDATA DBData { get; set; }
		public DBSettings DatabaseSettings { get; set; }
		/// <summary>
		/// Set from the isLite argument at the start of every ConnectToDatabase call, before
		/// anything else can fail.
		/// </summary>
		public bool IsSQLite { get; set; }
		/// <summary>
		/// Folder of the open database. It ends with a backslash when an existing file was given;
		/// on the default path it is CommonDocuments plus AppInfo.QuickMeetPath plus "\Database",
		/// with no trailing backslash.
		/// </summary>
		public string QuickMeet_Path { get; set; }
		public Folders Folders { get; set; }
		/// <summary>
		/// File name up to its first dot, so "QuickMeet.sqlite" gives "QuickMeet" and
		/// "team.v2.sqlite" gives "team".
		/// </summary>
		public string CurrentDatabase { get; private set; }
		public string CurrentDatabasePath { get; private set; }
		public string CurrentDatabaseFolder { get; private set; }

		/// <summary>
		/// Decrypts the stored Linktivity password in Linktivity_GetSettings.
		/// </summary>
		private Crypto crypto;

		public ActActivityDefaultsManager ActActivityDefaults { get; private set; }
		public ActActivityManager ActActivities { get; private set; }
		public ActActivityTypesManager ActActivityTypes { get; private set; }
		public ActHistoryTypesManager ActHistoryTypes { get; private set; }
		public ActUsersManager ActUsers { get; private set; }
		public AttendeesManager Attendees { get; private set; }
		public ContactsManager Contacts { get; private set; }
		public MeetingAttendeesManager MeetingAttendees { get; private set; }
		public MeetingPriorityManager MeetingPriorities { get; private set; }
		public MeetingsManager Meetings { get; private set; }
		public MeetingTopicManager MeetingTopics { get; private set; }
		public MeetingTypesManager MeetingTypes { get; private set; }
		public PresentersManager Presenters { get; private set; }
		public PriorityManager Priorities { get; private set; }
		public SettingsManager Settings { get; private set; }
		public TopicManager Topics { get; private set; }
		public TopicPresenterManager TopicPresenters { get; private set; }
		public TopicFollowupManager TopicFollowups { get; private set; }
		public UsersManager Users { get; private set; }
		public DbManager DbManager { get; set; }

		/// <summary>
		/// Wires up all table managers with this instance and hands the instance to the shared
		/// DbManager singleton. No connection exists yet; ConnectToDatabase or CreateNewDatabase
		/// must be called before any CRUD method.
		/// </summary>
		public DB()
		{
			// The managers only get a back-reference here. Their order does not matter because
			// none of them touches the database during construction.
			ActActivities = new ActActivityManager(this);
			ActActivityDefaults = new ActActivityDefaultsManager(this);
			ActActivityTypes = new ActActivityTypesManager(this);
			ActHistoryTypes = new ActHistoryTypesManager(this);
			ActUsers = new ActUsersManager(this);
			Attendees = new AttendeesManager(this);
			Contacts = new ContactsManager(this);
			MeetingAttendees = new MeetingAttendeesManager(this);
			MeetingPriorities = new MeetingPriorityManager(this);
			Meetings = new MeetingsManager(this);
			MeetingTopics = new MeetingTopicManager(this);
			MeetingTypes = new MeetingTypesManager(this);
			Presenters = new PresentersManager(this);
			Priorities = new PriorityManager(this);
			Settings = new SettingsManager(this);
			TopicPresenters = new TopicPresenterManager(this);
			Topics = new TopicManager(this);
			TopicFollowups = new TopicFollowupManager(this);
			Users = new UsersManager(this);
			// DbManager.Instance is a process-wide singleton, so creating another DB
			// re-initialises it with the newer instance.
			DbManager = DbManager.Instance;
			DbManager.Initialize(this);
			IsLoggedIn = false;
			crypto = new Crypto("");
		}

		/// <summary>
		/// Shortcut for a SQLite connection that keeps the public Database handle. An empty or
		/// missing path falls back to the default database file.
		/// </summary>
		public DBReturn ConnectToDatabase(string dbPath)
		{
			return ConnectToDatabase(true, true, dbPath);

		}

		/// <summary>
		/// Resolves the database file, opens it, ensures it has a DBDATA row, fills the Current*
		/// properties, and runs schema updates when the stored version is older than the app's
		/// minimum. Errors never escape: they come back in DBReturn with IsError set and Database
		/// cleared.
		/// </summary>
		public DBReturn ConnectToDatabase(bool isLite, bool IsInternal, string dbPath = "")
		{
			// Recorded before the try, so the flag reflects the request even when connecting
			// fails.
			IsSQLite = isLite;
			DBReturn rtn = new DBReturn()
			{
				DBData = null,
				IsError = false,
				ErrorMessage = "",
				DatabasePath = "",
				InstallSupplementalFiles = false
			};

			try
			{
				string db = "";
				// CommonDocuments is used only for the fallback path. The trailing backslash makes
				// the later concatenation "path + AppInfo.QuickMeetPath" form a valid folder.
				string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
				if (!path.EndsWith("\\"))
				{
					path += "\\";
				}

				// db keeps the caller's path only when that file exists. A path to a file that
				// does not exist is replaced by the default database below; it is not created at
				// that location.
				db = dbPath;
				if (dbPath != "" && File.Exists(dbPath))
				{
					QuickMeet_Path = Path.GetDirectoryName(dbPath);
					if (!QuickMeet_Path.EndsWith("\\"))
					{
						QuickMeet_Path += "\\";
					}
				}
				else
				{
					// Default location, for example CommonDocuments "C:\Users\Public\Documents\"
					// plus QuickMeetPath plus "\Database\QuickMeet.sqlite". The folder is created
					// when missing.
					QuickMeet_Path = path + AppInfo.QuickMeetPath + "\\Database";
					CheckFolder(QuickMeet_Path);
					db = QuickMeet_Path + "\\QuickMeet.sqlite";
					if (!File.Exists(db))
					{
						// A missing default file is seeded from the embedded template database.
						// InstallSupplementalFiles tells the caller this is a fresh install.
						rtn.InstallSupplementalFiles = true;
						File.WriteAllBytes(db, Properties.Resources.QuickMeetDB);
					}
				}

				rtn.DatabasePath = db;
				rtn.DatabaseFilename = Path.GetFileName(db);
				rtn.DatabaseFolder = Path.GetDirectoryName(db);
				rtn.DatabaseName = Path.GetFileNameWithoutExtension(db);
				if (!rtn.DatabaseFolder.EndsWith("\\"))
				{
					rtn.DatabaseFolder += "\\";
				}
				// The non-SQLite branch ignores db and connects to a fixed local SQL Server
				// database with Windows authentication.
				if (isLite)
				{
					_database = new TormeBexDB("SQLite", $"Data Source={db};Version=3;BinaryGUID=True;");
				}
				else
				{
					_database = new TormeBexDB("SQL", "Data Source=.\\QuickMeetDB;Database=QuickMeetDB;Integrated Security=SSPI;");
				}
				Database = _database;

				// The context is always built from the SQLite file path, whichever engine was
				// chosen above. It is attached to the returned DBData further down.
				DatabaseContext context = new DatabaseContext($"Data Source={db};");

				// Only the first DBDATA row is read; the table is treated as holding a single row.
				DBData = _database.DBData.FirstOrDefault();

				// A file with no DBDATA row gets one with a new id, the current UTC time and the
				// executing assembly's file version. This must happen before Database can be
				// cleared, because InsertEntity writes through the public handle.
				if (DBData == null)
				{
					DBData = new DBDATA()
					{
						CREATEDATE = DateTime.UtcNow,
						DATABASEID = Guid.NewGuid(),
						SCHEMAVERSION = GetVersionInfo()
					};
					// A failed insert is turned into an exception, so the catch below reports it
					// like any other connection error.
					CRUDReturn inserted = InsertEntity(DBData);
					if (inserted.IsError)
					{
						throw new Exception(inserted.ErrorMessage);
					}
				}

				// rtn.DBData and the DBData property are the same object, so setting dbContext
				// here also shows up on this.DBData.
				rtn.DBData = DBData;
				rtn.DBData.dbContext = context;
				// The null-conditional guards against a null file name. Split('.') keeps only the
				// text before the first dot.
				CurrentDatabase = rtn.DatabaseFilename?.Split('.')[0];
				CurrentDatabasePath = rtn.DatabasePath;
				CurrentDatabaseFolder = rtn.DatabaseFolder;
				Folders = new Folders();


				// External callers get the metadata but no public connection. _database stays
				// open, so schema updates and Dispose still work.
				if (!IsInternal)
				{
					Database = null;
				}

				/* check for schema updates*/
				decimal AppVersionMinimumSchema = Parser.ComputeVer(AppInfo.AppVersionMinimumSchema);
				// Both versions go through Parser.ComputeVer so they can be compared as decimals.
				// SchemaUpdates runs only when the app's minimum is strictly higher.
				decimal dbRevision = Parser.ComputeVer(DBData.SCHEMAVERSION);

				if (AppVersionMinimumSchema > dbRevision)
				{
					SchemaUpdates(dbRevision);
				}
			}
			catch (Exception ex)
			{
				// Every failure clears the public handle, so later CRUD calls hit a null Database
				// instead of a half-opened one.
				Database = null;
				rtn.IsError = true;
				rtn.ErrorMessage = ex.ToString();
				if (ex.InnerException != null)
				{
					rtn.ErrorMessage = ex.InnerException.ToString();
				}

				// ex.ToString() puts stack frames after the message, so the text is cut at the
				// first " at System." frame. For example, "System.IO.IOException: disk full\r\n
				// at System.IO.FileStream..." becomes "System.IO.IOException: disk full". Only in
				// this branch is the saved DBLITEPATH registry value cleared.
				if (rtn.ErrorMessage.Contains(" at System."))
				{
					string[] messageParts = rtn.ErrorMessage.Split(new string[] { " at System." }, StringSplitOptions.RemoveEmptyEntries);
					rtn.ErrorMessage = messageParts[0].Trim();
					QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", "");
				}

			}

			return rtn;
		}

		/// <summary>
		/// Applies each schema step whose threshold the stored revision is below, running it
		/// through the private _database. It then refreshes DBDATA once if any step ran.
		/// </summary>
		private void SchemaUpdates(decimal revision)
		{
			bool NeedsUpdate = false;

			// Revisions below this fixed threshold get the TOPICFOLLOWUP table with its key and
			// TOPICID indexes. The script runs inside a savepoint with foreign-key checks off and
			// turns them back on when it finishes.
			if (revision < new decimal(997003014))
			{
				string schemaUpdate = "PRAGMA [main].legacy_alter_table = 'on';  PRAGMA [main].foreign_keys = 'off';  SAVEPOINT [sqlite_expert_apply_design_transaction];  CREATE TABLE [main].[TOPICFOLLOWUP](   [FOLLOWUPID] UNIQUEIDENTIFIER PRIMARY KEY ON CONFLICT ROLLBACK NOT NULL UNIQUE, " +
									  "  [TOPICID] UNIQUEIDENTIFIER NOT NULL, " +
									  "  [ASSIGNEENAME] VARCHAR(255) NOT NULL, " +
									  "  [ASSIGNEEID] UNIQUEIDENTIFIER NOT NULL, " +
									  "  [NOTES] VARCHAR(1073741823), " +
									  "  [DUEDATE] DATETIME NOT NULL);  CREATE INDEX [main].[IDX_FOLLOWUP_PK] ON [TOPICFOLLOWUP]([FOLLOWUPID]);  CREATE INDEX [main].[IDX_FOLLOWUP_TOPICID] ON [TOPICFOLLOWUP]([TOPICID]);  RELEASE [sqlite_expert_apply_design_transaction];  PRAGMA [main].foreign_keys = 'on';  PRAGMA [main].legacy_alter_table = 'off';";
				_database.Execute(schemaUpdate);
				NeedsUpdate = true;
			}


			// Reloads the single DBDATA row through the private handle after the DDL has run, then
			// rewrites the version column in the table.
			if (NeedsUpdate)
			{
				//update the db with the new version
				DBData = _database.DBData.FirstOrDefault();
				DBData.SCHEMAVERSION = GetVersionInfo();

				_database.Execute("UPDATE DBData SET SCHEMAVERSION = @version", new DataParameter("version", AppInfo.AppVersionMinimumSchema));
			}
		}


		/// <summary>
		/// Creates the folder and any missing parent folders. When the folder already exists it
		/// returns without doing anything.
		/// </summary>
		private void CheckFolder(string folder)
		{
			if (Directory.Exists(folder))
			{
				return;
			}
			Directory.CreateDirectory(folder);
		}


		/// <summary>
		/// Splits a full file path into folder and base name; the caller's extension is dropped.
		/// For example, "C:\Data\Team.db" becomes folder "C:\Data" and name "Team", so the file
		/// created is "C:\Data\Team.sqlite".
		/// </summary>
		public DBReturn CreateNewDatabase(string DatabaseNamePath)
		{
			string dbPath = System.IO.Path.GetDirectoryName(DatabaseNamePath);
			string DatabaseName = System.IO.Path.GetFileNameWithoutExtension(DatabaseNamePath);
			return CreateNewDatabase(DatabaseName, dbPath);
		}

		/// <summary>
		/// Creates the folder and a new .sqlite file from the embedded template, opens it briefly
		/// to make sure it has a DBDATA row, then closes it. The previously connected database is
		/// left in place, so this does not switch the open database.
		/// </summary>
		public DBReturn CreateNewDatabase(string DatabaseName, string DatabaseLocation)
		{
			DBReturn rtn = new DBReturn()
			{
				DBData = null,
				IsError = false,
				ErrorMessage = "",
				DatabasePath = "",
				InstallSupplementalFiles = false
			};

			/* Database Set up */
			if (!Directory.Exists(DatabaseLocation))
			{
				// A folder that cannot be created stops the method before any file or registry
				// value is written.
				try
				{
					Directory.CreateDirectory(DatabaseLocation);
				}
				catch (Exception ex)
				{
					rtn.IsError = true;
					rtn.ErrorMessage = "Error creating directory " + DatabaseLocation + "\r\n\r\nError: " + ex.Message;
					return rtn;
				}
			}

			if (!DatabaseLocation.EndsWith("\\"))
			{
				DatabaseLocation += "\\";
			}

			// The name always gets ".sqlite", and DatabaseLocation ends with a backslash at this
			// point. For example, "C:\Data" and "Team" give "C:\Data\Team.sqlite".
			string db = DatabaseLocation + DatabaseName + ".sqlite";
			// An existing file is kept as it is and only checked below. The registry values and
			// InstallSupplementalFiles are set only when the file is newly written.
			if (!File.Exists(db))
			{
				rtn.InstallSupplementalFiles = true;
				try
				{
					File.WriteAllBytes(db, Properties.Resources.QuickMeetDB);
					// Marks setup as done and points the saved SQLite path at the new file.
					QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "ISSETUP", "true");
					QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", db);
				}
				catch (Exception ex)
				{
					rtn.IsError = true;
					rtn.ErrorMessage = "Error creating database " + db + "\r\n\r\nError: " + ex.Message;
					return rtn;
				}
			}

			rtn.DatabaseName = DatabaseName;
			rtn.DatabaseFilename = DatabaseName + ".sqlite";
			rtn.DatabaseFolder = DatabaseLocation;
			rtn.DatabasePath = db;

			// Separate connection to the new file. It is independent of _database, which keeps
			// pointing at whatever ConnectToDatabase opened.
			TormeBexDB newDatabase = new TormeBexDB("SQLite", $"Data Source={db};Version=3;BinaryGUID=True;");
			// InsertEntity writes through the public Database property, so the new connection is
			// swapped in for that insert and the previous handle is restored right after the
			// try/catch, whether or not it failed.
			TormeBexDB previousDatabase = Database;
			Database = newDatabase;

			try
			{
				// A freshly seeded template may have no DBDATA row. In that case a new one is
				// inserted with the current assembly version.
				DBDATA dbData = newDatabase.DBData.FirstOrDefault();
				if (dbData == null)
				{
					dbData = new DBDATA()
					{
						CREATEDATE = DateTime.UtcNow,
						DATABASEID = Guid.NewGuid(),
						SCHEMAVERSION = GetVersionInfo()
					};
					InsertEntity(dbData);
				}

				rtn.DBData = dbData;
			}
			catch (Exception ex)
			{
				rtn.IsError = true;
				rtn.ErrorMessage = "Error opening database " + db + "\r\n\r\nError: " + ex.Message;
			}
			// Restored before Close, so the caller's connection is back in place even when opening
			// the new file threw.
			Database = previousDatabase;
			newDatabase.Close();
			return rtn;
		}

		/// <summary>
		/// Closes and disposes the connection opened by ConnectToDatabase, also when the public
		/// handle was cleared. It does nothing when no connection was opened.
		/// </summary>
		public void Dispose()
		{
			if (_database != null)
			{
				_database.Close();
				_database.Dispose();
			}
		}

		/// <summary>
		/// Returns every key of the table that matches the entity's runtime type name, for the few
		/// tables listed. Any other type, or any query error, gives an empty list instead of an
		/// exception.
		/// </summary>
		public List<Guid> GetEntityGuids(MutableEntity mutableEntity)
		{
			try
			{
				// Only the type name is read; the entity's own values are ignored. Both "ACTUSERS"
				// and "ActUser" map to the ActUsers table's USERID column.
				string etype = mutableEntity.GetType().Name;
				switch (etype)
				{
					case "DBDATA":
						return Database.DBData.Select(x => x.DATABASEID).ToList();
					case "ACTACTIVITIES":
						return Database.ActActivities.Select(x => x.TABLEID).ToList();
					case "ACTUSERS":
						return Database.ActUsers.Select(x => x.USERID).ToList();
					case "MEETINGS":
						return Database.Meetings.Select(x => x.MEETINGID).ToList();
					case "MEETINGTYPES":
						return Database.MeetingTypes.Select(x => x.MEETINGTYPEID).ToList();
					case "SETTINGS":
						return Database.Settings.Select(x => x.SETTINGID).ToList();
					case "ActUser":
						return Database.ActUsers.Select(x => x.USERID).ToList();
					default:
						return new List<Guid>();
				}
			}
			catch (Exception)
			{
				return new List<Guid>();
			}
		}

		/// <summary>
		/// Updates each row of the list by its key and sums the rows changed. The first item's type
		/// picks the table, and all items must share it, otherwise the cast fails and an error is
		/// returned.
		/// </summary>
		public CRUDReturn UpdateEntities(List<MutableEntity> mutableEntities)
		{
			CRUDReturn rtn = new CRUDReturn()
			{
				IsError = false,
				ErrorMessage = "",
				RowsAffected = 0
			};
			// An empty list is reported as an error rather than as zero rows changed.
			if (mutableEntities.Count < 1)
			{
				rtn.IsError = true;
				rtn.ErrorMessage = "No Records to Process";
				return rtn;
			}

			try
			{
				// Types not listed in the switch fall through with RowsAffected 0 and IsError
				// false, which a caller cannot tell apart from a successful update that matched no
				// rows.
				string etype = mutableEntities[0].GetType().Name;
				switch (etype)
				{
					case "ACTACTIVITIES":
						rtn.RowsAffected = mutableEntities.ConvertAll(x => { return (ACTACTIVITIES)x; }).Sum(x => Database.Update(x));
						break;
					case "ACTACTIVITYTYPES":
						rtn.RowsAffected = mutableEntities.ConvertAll(x => { return (ACTACTIVITYTYPES)x; }).Sum(x => Database.Update(x));
						break;
					case "ACTCONNECTION":
						rtn.RowsAffected = mutableEntities.ConvertAll(x => { return (ACTCONNECTION)x; }).Sum(x => Database.Update(x));
						break;
					case "ACTUSERS":
						rtn.RowsAffected = mutableEntities.ConvertAll(x => { return (ACTUSERS)x; }).Sum(x => Database.Update(x));
						break;
					case "DBDATA":
						rtn.RowsAffected = mutableEntities.ConvertAll(x => { return (DBDATA)x; }).Sum(x => Database.Update(x));
						break;
					case "MEETINGS":
						rtn.RowsAffected = mutableEntities.ConvertAll(x => { return (MEETINGS)x; }).Sum(x => Database.Update(x));
						break;
					case "SETTINGS":
						rtn.RowsAffected = mutableEntities.ConvertAll(x => { return (SETTINGS)x; }).Sum(x => Database.Update(x));
						break;
				}
			}
			catch (Exception ex)
			{
				rtn.IsError = true;
				rtn.ErrorMessage = $"Error inserting entities: {ex.ToString()}";

			}
			return rtn;
		}

		/// <summary>
		/// Bulk-copies a list of entities into the table chosen by the first item's runtime type
		/// name. All items must share that type, otherwise the cast throws and an error is
		/// returned. An unlisted type returns 0 rows with no error.
		/// </summary>
		public CRUDReturn InsertEntities(List<MutableEntity> mutableEntities)
		{
			CRUDReturn rtn = new CRUDReturn()
			{
				IsError = false,
				ErrorMessage = "",
				RowsAffected = 0
			};
			if (mutableEntities.Count < 1)
			{
				rtn.IsError = true;
				rtn.ErrorMessage = "No Records to Process";
				return rtn;
			}

			try
			{
				string etype = mutableEntities[0].GetType().Name;
				switch (etype)
				{
					case "ACTACTIVITIES":
						// BulkCopy reports RowsCopied as a long, which is narrowed to int for
						// CRUDReturn.
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (ACTACTIVITIES)x; })).RowsCopied;
						break;
					case "ACTACTIVITYDEFAULTS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (ACTACTIVITYDEFAULTS)x; })).RowsCopied;
						break;
					case "ACTACTIVITYTYPES":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (ACTACTIVITYTYPES)x; })).RowsCopied;
						break;
					case "ACTHISTORYTYPES":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (ACTHISTORYTYPES)x; })).RowsCopied;
						break;
					case "ACTCONNECTION":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (ACTCONNECTION)x; })).RowsCopied;
						break;
					case "ACTUSERS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (ACTUSERS)x; })).RowsCopied;
						break;
					case "CONTACTS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (CONTACTS)x; })).RowsCopied;
						break;
					case "DBDATA":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (DBDATA)x; })).RowsCopied;
						break;
					case "MEETINGACTUSERS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (MEETINGACTUSERS)x; })).RowsCopied;
						break;
					case "MEETINGATTENDEES":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (MEETINGATTENDEES)x; })).RowsCopied;
						break;
					case "MEETINGPRIORITY":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (MEETINGPRIORITY)x; })).RowsCopied;
						break;
					case "MEETINGS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (MEETINGS)x; })).RowsCopied;
						break;
					case "MEETINGTOPICS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (MEETINGTOPICS)x; })).RowsCopied;
						break;
					case "MEETINGTYPES":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (MEETINGTYPES)x; })).RowsCopied;
						break;
					case "SETTINGS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (SETTINGS)x; })).RowsCopied;
						break;
					case "TOPICFOLLOWUP":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (TOPICFOLLOWUP)x; })).RowsCopied;
						break;
					case "TOPICPRESENTERS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (TOPICPRESENTERS)x; })).RowsCopied;
						break;
					case "TOPICS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (TOPICS)x; })).RowsCopied;
						break;
					case "USERS":
						rtn.RowsAffected = (int)Database.BulkCopy(mutableEntities.ConvertAll(x => { return (USERS)x; })).RowsCopied;
						break;
				}
			}
			catch (Exception ex)
			{
				rtn.IsError = true;
				rtn.ErrorMessage = $"Error inserting entities: {ex.ToString()}";

			}
			return rtn;
		}

		/// <summary>
		/// Inserts one entity into the table chosen by its runtime type name and returns the
		/// affected row count. A new MEETINGS row can also be pushed to Linktivity. Exceptions are
		/// caught and returned as an error message.
		/// </summary>
		public CRUDReturn InsertEntity(MutableEntity mutableEntity)
		{
			CRUDReturn rtn = new CRUDReturn()
			{
				IsError = false,
				ErrorMessage = "",
				RowsAffected = 0
			};
			try
			{
				// The dispatch compares type names exactly, so a subclass with a different name
				// falls through with 0 rows and no error.
				string etype = mutableEntity.GetType().Name;
				switch (etype)
				{
					case "ACTACTIVITIES":
						rtn.RowsAffected = Database.Insert((ACTACTIVITIES)mutableEntity);
						break;
					case "ACTACTIVITYDEFAULTS":
						rtn.RowsAffected = Database.Insert((ACTACTIVITYDEFAULTS)mutableEntity);
						break;
					case "ACTACTIVITYTYPES":
						rtn.RowsAffected = Database.Insert((ACTACTIVITYTYPES)mutableEntity);
						break;
					case "ACTCONNECTION":
						rtn.RowsAffected = Database.Insert((ACTCONNECTION)mutableEntity);
						break;
					case "ACTUSERS":
						rtn.RowsAffected = Database.Insert((ACTUSERS)mutableEntity);
						break;
					case "CONTACTS":
						rtn.RowsAffected = Database.Insert((CONTACTS)mutableEntity);
						break;
					case "DBDATA":
						rtn.RowsAffected = Database.Insert((DBDATA)mutableEntity);
						break;
					case "MEETINGACTUSERS":
						rtn.RowsAffected = Database.Insert((MEETINGACTUSERS)mutableEntity);
						break;
					case "MEETINGATTENDEES":
						rtn.RowsAffected = Database.Insert((MEETINGATTENDEES)mutableEntity);
						break;
					case "MEETINGPRIORITY":
						rtn.RowsAffected = Database.Insert((MEETINGPRIORITY)mutableEntity);
						break;
					case "MEETINGS":
						// The Linktivity push is started only after the local insert reports at
						// least one row.
						rtn.RowsAffected = Database.Insert((MEETINGS)mutableEntity);

						if (rtn.IsError == false && rtn.RowsAffected > 0)
						{
							// The comparison is an exact, case-sensitive string match, so only a
							// stored value of "False" enables the push. Linktivity_InsertMeeting
							// is async void and returns at its first await, so this method returns
							// before the post completes and never sees its errors.
							if (Settings.GetSetting("LINKTIVITY_OFFLINE", "True").VALUE == "False")
							{
								Linktivity_InsertMeeting((MEETINGS)mutableEntity);
							}
						}
						break;
					case "MEETINGTOPICS":
						rtn.RowsAffected = Database.Insert((MEETINGTOPICS)mutableEntity);
						break;
					case "MEETINGTYPES":
						rtn.RowsAffected = Database.Insert((MEETINGTYPES)mutableEntity);
						break;
					case "SETTINGS":
						rtn.RowsAffected = Database.Insert((SETTINGS)mutableEntity);
						break;
					case "TOPICFOLLOWUP":
						rtn.RowsAffected = Database.Insert((TOPICFOLLOWUP)mutableEntity);
						break;
					case "TOPICPRESENTERS":
						rtn.RowsAffected = Database.Insert((TOPICPRESENTERS)mutableEntity);
						break;
					case "TOPICS":
						rtn.RowsAffected = Database.Insert((TOPICS)mutableEntity);
						break;
					case "USERS":
						rtn.RowsAffected = Database.Insert((USERS)mutableEntity);
						break;
				}
			}
			catch (Exception ex)
			{
				// The inner exception's full text, with its stack trace, replaces the outer
				// message when present, because that is usually where the provider's reason is.
				string msg = ex.Message;
				if (ex.InnerException != null)
				{
					msg = ex.InnerException.ToString();
				}
				rtn.IsError = true;
				rtn.ErrorMessage = $"Error inserting entity:\r\n\r\n{msg}";

			}
			return rtn;
		}

		/// <summary>
		/// Deletes one entity by key from the table chosen by its runtime type name. For a meeting
		/// whose delete removed at least one row, it also starts the Linktivity delete post.
		/// </summary>
		public CRUDReturn DeleteEntity(MutableEntity mutableEntity, bool isPermanent)
		{
			CRUDReturn rtn = new CRUDReturn()
			{
				IsError = false,
				ErrorMessage = "",
				RowsAffected = 0
			};

			try
			{
				string etype = mutableEntity.GetType().Name;
				switch (etype)
				{
					case "ACTACTIVITIES":
						rtn.RowsAffected = Database.Delete((ACTACTIVITIES)mutableEntity);
						break;
					case "ACTACTIVITYDEFAULTS":
						rtn.RowsAffected = Database.Delete((ACTACTIVITYDEFAULTS)mutableEntity);
						break;
					case "ACTACTIVITYTYPES":
						rtn.RowsAffected = Database.Delete((ACTACTIVITYTYPES)mutableEntity);
						break;
					case "ACTCONNECTION":
						rtn.RowsAffected = Database.Delete((ACTCONNECTION)mutableEntity);
						break;
					case "ACTUSERS":
						rtn.RowsAffected = Database.Delete((ACTUSERS)mutableEntity);
						break;
					case "CONTACTS":
						rtn.RowsAffected = Database.Delete((CONTACTS)mutableEntity);
						break;
					case "DBDATA":
						rtn.RowsAffected = Database.Delete((DBDATA)mutableEntity);
						break;
					case "MEETINGACTUSERS":
						rtn.RowsAffected = Database.Delete((MEETINGACTUSERS)mutableEntity);
						break;
					case "MEETINGATTENDEES":
						rtn.RowsAffected = Database.Delete((MEETINGATTENDEES)mutableEntity);
						break;
					case "MEETINGPRIORITY":
						rtn.RowsAffected = Database.Delete((MEETINGPRIORITY)mutableEntity);
						break;
					case "MEETINGS":
						// The cast value is kept so the same object is used for the remote delete
						// after the local row is gone.
						MEETINGS meeting = ((MEETINGS)mutableEntity);
						rtn.RowsAffected = Database.Delete(meeting);
						// There is no LINKTIVITY_OFFLINE check here. The remote delete still
						// returns early inside Linktivity_DeleteMeeting unless LINKTIVITY_ISVALID
						// is true.
						if (rtn.IsError == false && rtn.RowsAffected > 0)
						{
							Linktivity_DeleteMeeting(meeting);
						}
						break;
					case "MEETINGTOPICS":
						rtn.RowsAffected = Database.Delete((MEETINGTOPICS)mutableEntity);
						break;
					case "MEETINGTYPES":
						rtn.RowsAffected = Database.Delete((MEETINGTYPES)mutableEntity);
						break;
					case "SETTINGS":
						rtn.RowsAffected = Database.Delete((SETTINGS)mutableEntity);
						break;
					case "TOPICFOLLOWUP":
						rtn.RowsAffected = Database.Delete((TOPICFOLLOWUP)mutableEntity);
						break;
					case "TOPICPRESENTERS":
						rtn.RowsAffected = Database.Delete((TOPICPRESENTERS)mutableEntity);
						break;
					case "TOPICS":
						rtn.RowsAffected = Database.Delete((TOPICS)mutableEntity);
						break;
					case "USERS":
						rtn.RowsAffected = Database.Delete((USERS)mutableEntity);
						break;
				}
			}
			catch (Exception ex)
			{
				rtn.IsError = true;
				rtn.ErrorMessage = $"Error deleting: {ex.ToString()}";

			}

			return rtn;
		}

		/// <summary>
		/// Shortcut that always passes false for the second flag.
		/// </summary>
		public CRUDReturn UpdateEntity(MutableEntity mutableEntity)
		{
			return UpdateEntity(mutableEntity, false);
		}

		/// <summary>
		/// Updates one entity by key in the table chosen by its runtime type name and returns the
		/// affected row count. Updating a meeting also stamps its edit time and can push it to
		/// Linktivity.
		/// </summary>
		public CRUDReturn UpdateEntity(MutableEntity mutableEntity, bool isDelete)
		{
			CRUDReturn rtn = new CRUDReturn()
			{
				IsError = false,
				ErrorMessage = "",
				RowsAffected = 0
			};
			try
			{
				string etype = mutableEntity.GetType().Name;
				switch (etype)
				{
					case "ACTACTIVITIES":
						rtn.RowsAffected = Database.Update((ACTACTIVITIES)mutableEntity);
						break;
					case "ACTACTIVITYDEFAULTS":
						rtn.RowsAffected = Database.Update((ACTACTIVITYDEFAULTS)mutableEntity);
						break;
					case "ACTACTIVITYTYPES":
						rtn.RowsAffected = Database.Update((ACTACTIVITYTYPES)mutableEntity);
						break;
					case "ACTCONNECTION":
						rtn.RowsAffected = Database.Update((ACTCONNECTION)mutableEntity);
						break;
					case "ACTUSERS":
						rtn.RowsAffected = Database.Update((ACTUSERS)mutableEntity);
						break;
					case "CONTACTS":
						rtn.RowsAffected = Database.Update((CONTACTS)mutableEntity);
						break;
					case "DBDATA":
						rtn.RowsAffected = Database.Update((DBDATA)mutableEntity);
						break;
					case "MEETINGACTUSERS":
						rtn.RowsAffected = Database.Update((MEETINGACTUSERS)mutableEntity);
						break;
					case "MEETINGATTENDEES":
						rtn.RowsAffected = Database.Update((MEETINGATTENDEES)mutableEntity);
						break;
					case "MEETINGPRIORITY":
						rtn.RowsAffected = Database.Update((MEETINGPRIORITY)mutableEntity);
						break;
					case "MEETINGS":
						MEETINGS meeting = (MEETINGS)mutableEntity;
						// EDITDATE is set on the caller's object before saving, so the stored row,
						// the caller's copy and the Linktivity payload all carry the same local
						// edit time.
						meeting.EDITDATE = DateTime.Now;
						rtn.RowsAffected = Database.Update(meeting);
						// Uses the same exact "False" match on LINKTIVITY_OFFLINE as InsertEntity.
						// The update post runs in the background through an async void method.
						if (Settings.GetSetting("LINKTIVITY_OFFLINE", "True").VALUE == "False")
						{
							Linktivity_UpdateMeeting(meeting);
						}
						break;
					case "MEETINGTOPICS":
						rtn.RowsAffected = Database.Update((MEETINGTOPICS)mutableEntity);
						break;
					case "MEETINGTYPES":
						rtn.RowsAffected = Database.Update((MEETINGTYPES)mutableEntity);
						break;
					case "SETTINGS":
						rtn.RowsAffected = Database.Update((SETTINGS)mutableEntity);
						break;
					case "TOPICFOLLOWUP":
						rtn.RowsAffected = Database.Update((TOPICFOLLOWUP)mutableEntity);
						break;
					case "TOPICPRESENTERS":
						rtn.RowsAffected = Database.Update((TOPICPRESENTERS)mutableEntity);
						break;
					case "TOPICS":
						rtn.RowsAffected = Database.Update((TOPICS)mutableEntity);
						break;
					case "USERS":
						rtn.RowsAffected = Database.Update((USERS)mutableEntity);
						break;
				}
			}
			catch (Exception ex)
			{
				rtn.IsError = true;
				rtn.ErrorMessage = $"Error updating: {ex.ToString()}";

			}

			return rtn;
		}


		#region Linktivity

		/// <summary>
		/// Fetches meetings changed since lastSyncDate from the Linktivity API for the logged-in
		/// owner, with dates converted to local time. It returns null when the link is not valid,
		/// when login fails, or when the server answers with a non-success status.
		/// </summary>
		internal async Task<List<Linktivity_QuickMeetData>> GetTormeBexAsync(DateTime lastSyncDate)
		{
			// Loads, and once valid caches, the username and decrypted password this method logs
			// in with.
			Linktivity_GetSettings();

			if (Linktivity_IsValid == false)
			{
				return null;
			}

			// This method logs in on every call; the user id it gets back is used only for this
			// request and is not stored in Linktivity_UserID.
			LoginReturn loginReturn = await LoginHelper.CheckLogin(Linktivity_Username, Linktivity_Password);
			if (loginReturn.IsLoggedIn == false)
			{
				return null;
			}

			Linktivity_QuickMeetData quickMeetData = new Linktivity_QuickMeetData();
			quickMeetData.Owner_Id = loginReturn.UserID;
			quickMeetData.TormeBex = null;

			// The cutoff is sent in local time. The returned CREATEDATE and EDITDATE values are
			// converted with ToLocalTime in the loop below.
			quickMeetData.LastSync = lastSyncDate.ToLocalTime();
			List<Linktivity_QuickMeetData> res = await GetLatestMeetings(quickMeetData);
			if (res != null)
			{
				foreach (Linktivity_QuickMeetData meetingData in res)
				{
					// Each returned item's TormeBex must be non-null here, or the loop throws out
					// of this method.
					meetingData.TormeBex.CREATEDATE = meetingData.TormeBex.CREATEDATE.ToLocalTime();
					meetingData.TormeBex.EDITDATE = meetingData.TormeBex.EDITDATE.ToLocalTime();
				}
			}
			return res;
		}

		/// <summary>
		/// Asks the Linktivity API for the ids of all meetings owned by the logged-in user. It
		/// returns null when the link is not valid, when login fails, or when the request does not
		/// succeed.
		/// </summary>
		internal async Task<List<Guid>> GetQuickMeetIDsAsync()
		{
			Linktivity_GetSettings();

			if (Linktivity_IsValid == false)
			{
				return null;
			}

			LoginReturn loginReturn = await LoginHelper.CheckLogin(Linktivity_Username, Linktivity_Password);
			if (loginReturn.IsLoggedIn == false)
			{
				return null;
			}

			Linktivity_QuickMeetData quickMeetData = new Linktivity_QuickMeetData();
			quickMeetData.Owner_Id = loginReturn.UserID;

			// Only Owner_Id is filled in the request; the meeting lists stay at their defaults.
			return await GetMeetingIDs(quickMeetData);
		}

		/// <summary>
		/// Posts the request to GetLatestMeetings and deserializes the JSON body. A non-success
		/// status gives null, while network errors and timeouts propagate to the caller.
		/// </summary>
		private async Task<List<Linktivity_QuickMeetData>> GetLatestMeetings(Linktivity_QuickMeetData quickMeetData)
		{
			// ServicePointManager.SecurityProtocol is process-wide, so this assignment affects
			// every later connection in the application, not just this client.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			using (HttpClient client = new HttpClient())
			{
				// A fresh client per call with a 60-minute timeout, disposed when the using block
				// ends.
				client.Timeout = TimeSpan.FromMinutes(60);
				HttpResponseMessage response = await client.PostAsJsonAsync(AppInfo.LinktivityURL + "api/TormeBexApi/GetLatestMeetings", quickMeetData);
				// A non-success status returns null without reading the body.
				if (response.IsSuccessStatusCode)
				{
					string json = await response.Content.ReadAsStringAsync();
					return JsonConvert.DeserializeObject<List<Linktivity_QuickMeetData>>(json);
				}
				return null;
			}
		}
		/// <summary>
		/// Same request pattern as GetLatestMeetings, against GetMeetingIDs, with the body read as
		/// a list of GUIDs.
		/// </summary>
		private async Task<List<Guid>> GetMeetingIDs(Linktivity_QuickMeetData quickMeetData)
		{
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			using (HttpClient client = new HttpClient())
			{
				client.Timeout = TimeSpan.FromMinutes(60);
				HttpResponseMessage response = await client.PostAsJsonAsync(AppInfo.LinktivityURL + "api/TormeBexApi/GetMeetingIDs", quickMeetData);
				if (response.IsSuccessStatusCode)
				{
					string json = await response.Content.ReadAsStringAsync();
					return JsonConvert.DeserializeObject<List<Guid>>(json);
				}
				return null;
			}
		}


		/// <summary>
		/// Awaits the response inside the using block, so it arrives before the client is
		/// disposed.
		/// </summary>
		private async Task<HttpResponseMessage> UpdateMeeting(Linktivity_QuickMeetData quickMeetData)
		{
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			using (HttpClient client = new HttpClient())
			{
				client.Timeout = TimeSpan.FromMinutes(60);
				HttpResponseMessage response = await client.PostAsJsonAsync(AppInfo.LinktivityURL + "api/TormeBexApi/UpdateMeeting", quickMeetData);
				if (response.IsSuccessStatusCode)
				{
					Console.WriteLine(response.Headers.Location);
				}
				return response;
			}
		}
		/// <summary>
		/// Awaits the response inside the using block, so it arrives before the client is
		/// disposed.
		/// </summary>
		private async Task<HttpResponseMessage> InsertMeeting(Linktivity_QuickMeetData quickMeetData)
		{
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			using (HttpClient client = new HttpClient())
			{
				client.Timeout = TimeSpan.FromMinutes(60);
				HttpResponseMessage response = await client.PostAsJsonAsync(AppInfo.LinktivityURL + "api/TormeBexApi/InsertMeeting", quickMeetData);
				if (response.IsSuccessStatusCode)
				{
					Console.WriteLine(response.Headers.Location);
				}
				return response;
			}
		}
		#endregion

		/// <summary>
		/// Reads the executing assembly's file version string. New DBDATA rows store it as
		/// SCHEMAVERSION.
		/// </summary>
		private string GetVersionInfo()
		{
			FileVersionInfo fi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
			return $"{fi.FileVersion}";
		}

		/// <summary>
		/// Runs a raw SQL statement on the public handle and returns Execute's result. It needs
		/// Database to be non-null.
		/// </summary>
		public int ExecuteSQL(string command)
		{
			return Database.Execute(command);
		}

		/// <summary>
		/// Replaces oldUserID with newUserID in every user-id column flagged for each listed table.
		/// The GUIDs go into the SQL text through Parser.GetGUIDHex.
		/// </summary>
		public void ReassignUser(Guid oldUserID, Guid newUserID)
		{
			// Maps a table name to the TableIDTypes flags of the columns that hold user ids. Only
			// "QMeet" with USERID is listed.
			Dictionary<string, TableIDTypes> tableData = new Dictionary<string, TableIDTypes>();
			tableData.Add("QMeet", TableIDTypes.USERID);

			foreach (KeyValuePair<string, TableIDTypes> val in tableData)
			{
				string tableName = val.Key;
				TableIDTypes idType = val.Value;
				string sqlstring = "";
				// Each flag that is set appends an UPDATE for that column to sqlstring, then
				// sqlstring is passed to ExecuteSQL.
				if (idType.HasFlag(TableIDTypes.CREATORID))
				{
					sqlstring += " UPDATE " + tableName + " SET CREATORID = " + Parser.GetGUIDHex(newUserID) + " WHERE CREATORID = " + Parser.GetGUIDHex(oldUserID) + "; ";
					ExecuteSQL(sqlstring);
				}
				if (idType.HasFlag(TableIDTypes.EDITORID))
				{
					sqlstring += " UPDATE " + tableName + " SET EDITORID = " + Parser.GetGUIDHex(newUserID) + " WHERE EDITORID = " + Parser.GetGUIDHex(oldUserID) + "; ";
					ExecuteSQL(sqlstring);
				}
				if (idType.HasFlag(TableIDTypes.MANAGERID))
				{
					sqlstring += " UPDATE " + tableName + " SET MANAGERID = " + Parser.GetGUIDHex(newUserID) + " WHERE MANAGERID = " + Parser.GetGUIDHex(oldUserID) + "; ";
					ExecuteSQL(sqlstring);
				}
				if (idType.HasFlag(TableIDTypes.DELETEDID))
				{
					sqlstring += " UPDATE " + tableName + " SET DELETEDID = " + Parser.GetGUIDHex(newUserID) + " WHERE DELETEDID = " + Parser.GetGUIDHex(oldUserID) + "; ";
					ExecuteSQL(sqlstring);
				}
				if (idType.HasFlag(TableIDTypes.SCHEDBY))
				{
					sqlstring += " UPDATE " + tableName + " SET SCHEDBY = " + Parser.GetGUIDHex(newUserID) + " WHERE SCHEDBY = " + Parser.GetGUIDHex(oldUserID) + "; ";
					ExecuteSQL(sqlstring);
				}
				if (idType.HasFlag(TableIDTypes.SCHEDFOR))
				{
					sqlstring += " UPDATE " + tableName + " SET SCHEDFOR = " + Parser.GetGUIDHex(newUserID) + " WHERE SCHEDFOR = " + Parser.GetGUIDHex(oldUserID) + "; ";
					ExecuteSQL(sqlstring);
				}
				if (idType.HasFlag(TableIDTypes.USERID))
				{
					sqlstring += " UPDATE " + tableName + " SET USERID = " + Parser.GetGUIDHex(newUserID) + " WHERE USERID = " + Parser.GetGUIDHex(oldUserID) + "; ";
					ExecuteSQL(sqlstring);
				}
			}
		}

		/// <summary>
		/// Linktivity credentials and state, filled by Linktivity_GetSettings and the meeting push
		/// methods.
		/// </summary>
		private string Linktivity_Username = "";
		/// <summary>
		/// Empty until the first successful login in the insert, update or delete push. After that
		/// it is reused and no further login is made.
		/// </summary>
		private string Linktivity_UserID = "";
		private string Linktivity_Password = "";
		/// <summary>
		/// Becomes true only once valid settings have been loaded. After that,
		/// Linktivity_GetSettings returns at once and later setting changes are not read for the
		/// life of this DB instance.
		/// </summary>
		private bool Linktivity_IsLinkSetup = false;
		/// <summary>
		/// Mirrors the LINKTIVITY_ISVALID setting. Every Linktivity entry point returns early while
		/// it is false.
		/// </summary>
		private bool Linktivity_IsValid = false;
		private LinqToDB.Mapping.MappingSchema mapSchema;
		private LinqToDB.Mapping.FluentMappingBuilder mapBuilder;

		/// <summary>
		/// Builds the full meeting payload (meeting fields, attendees, topics, follow-ups,
		/// presenters) from the private connection and posts it to the InsertMeeting endpoint.
		/// Because the method is async void, the caller does not wait, and errors are shown in a
		/// message box instead of being returned.
		/// </summary>
		internal async void Linktivity_InsertMeeting(MEETINGS meeting)
		{
			try
			{
				Linktivity_GetSettings();

				if (this.Linktivity_IsValid == false)
				{
					return;
				}

				// Logs in only when no user id is cached yet. A failed login quietly drops this
				// push.
				if (this.Linktivity_UserID == "")
				{
					LoginReturn loginReturn = await LoginHelper.CheckLogin(Linktivity_Username, Linktivity_Password);
					if (loginReturn.IsLoggedIn == false)
					{
						return;
					}

					Linktivity_UserID = loginReturn.UserID;
				}

				// Dates are sent in UTC; GetTormeBexAsync converts incoming dates back to local
				// time. A null LOCATION is sent as an empty string.
				TormeBex quickMeet = new TormeBex()
				{
					NAME = meeting.NAME,
					MEETINGDATE = meeting.MEETINGDATE.ToUniversalTime(),
					CREATEDATE = meeting.CREATEDATE.ToUniversalTime(),
					EDITDATE = meeting.EDITDATE.ToUniversalTime(),
					ACTACTIVITYID = meeting.ACTACTIVITYID,
					ACTACTIVITYPRIORITY = meeting.ACTACTIVITYPRIORITY,
					ACTACTIVITYSTATUS = (int)meeting.ACTACTIVITYSTATUS,
					ACTACTIVITYTYPEID = meeting.ACTACTIVITYTYPEID,
					ACTACTIVITYTYPENAME = meeting.ACTACTIVITYTYPENAME,
					LOCATION = (meeting.LOCATION == null ? "" : meeting.LOCATION),
					MEETINGTYPE = meeting.MEETINGTYPE,

					ALARM = meeting.ALARM,
					COLOR = meeting.COLOR,
					DURATION = meeting.DURATION,
					ISCLEARED = meeting.ISCLEARED,
					MANAGERID = meeting.MANAGERID,
					MEETINGID = meeting.MEETINGID,
					PRESENTERID = meeting.PRESENTERID,
					PRIORITY = meeting.PRIORITY,
					SCHEDULEDFOR = Guid.Empty,
				};
				// SCHEDULEDFOR is nullable on the meeting, and a missing value is sent as
				// Guid.Empty.
				if (meeting.SCHEDULEDFOR.HasValue) { quickMeet.SCHEDULEDFOR = meeting.SCHEDULEDFOR.Value; }

				Linktivity_QuickMeetData quickMeetData = new Linktivity_QuickMeetData();
				quickMeetData.Owner_Id = Linktivity_UserID;
				quickMeetData.TormeBex = quickMeet;

				quickMeetData.TormeBexAttendees = new List<TormeBexAttendees>();

				// Attendees are selected by MEETINGID and materialised with ToList before the
				// loop.
				foreach (MEETINGATTENDEES attendee in _database.MeetingAttendees.Where(x => x.MEETINGID == meeting.MEETINGID).ToList())
				{
					TormeBexAttendees quickMeetAttendee = new TormeBexAttendees()
					{
						CONTACTID = attendee.CONTACTID,
						MEETINGID = attendee.MEETINGID
					};

					quickMeetData.TormeBexAttendees.Add(quickMeetAttendee);
				}

				quickMeetData.TormeBexTopics = new List<TormeBexTopics>();
				List<Guid> meetingTopicIDs = new List<Guid>();
				// One query loads the topics, then one follow-up query runs per topic. Presenters
				// need a second pass, so a meeting with 3 topics costs 1 attendee query + 1 topic
				// query + 3 follow-up queries + 3 presenter queries = 8 queries.
				foreach (MEETINGTOPICS meetingTopic in _database.MeetingTopics.Where(x => x.MEETINGID == meeting.MEETINGID).ToList())
				{
					TormeBexTopics tormeBexTopics = new TormeBexTopics()
					{
						DURATION = meetingTopic.DURATION,
						MEETINGID = meetingTopic.MEETINGID,
						MEETINGTOPICID = meetingTopic.MEETINGTOPICID,
						TOPICNOTES = meetingTopic.TOPICNOTES,
						TOPICORDER = meetingTopic.TOPICORDER,
						TOPICTITLE = meetingTopic.TOPICTITLE
					};

					quickMeetData.TormeBexTopics.Add(tormeBexTopics);
					meetingTopicIDs.Add(tormeBexTopics.MEETINGTOPICID);

					/* followups */
					List<TOPICFOLLOWUP> followups = _database.TopicFollowup.Where(x => x.TOPICID == meetingTopic.MEETINGTOPICID).ToList();
					if (followups != null && followups.Count > 0)
					{
						if (quickMeetData.TormeBexTopicFollowups == null)
						{
							quickMeetData.TormeBexTopicFollowups = new List<TormeBexTopicFollowups>();
						}
						foreach (var followup in followups)
						{
							TormeBexTopicFollowups tormeBexFollowup = new TormeBexTopicFollowups()
							{
								ASSIGNEEID = followup.ASSIGNEEID,
								ASSIGNEENAME = followup.ASSIGNEENAME,
								DUEDATE = followup.DUEDATE,
								FOLLOWUPID = followup.FOLLOWUPID,
								NOTES = followup.NOTES,
								TOPICID = followup.TOPICID
							};
							quickMeetData.TormeBexTopicFollowups.Add(tormeBexFollowup);
						}
					}

				}

				// Presenters are collected after all topics so the topic ids in meetingTopicIDs
				// are complete. Each id's presenters are looked up by MEETINGTOPICID.
				quickMeetData.TormeBexTopicPresenters = new List<TormeBexTopicPresenters>();
				foreach (Guid meetingTopicID in meetingTopicIDs)
				{
					foreach (TOPICPRESENTERS presenter in _database.TopicPresenters.Where(x => x.MEETINGTOPICID == meetingTopicID).ToList())
					{
						TormeBexTopicPresenters tormeBexTopicPresenters = new TormeBexTopicPresenters()
						{
							CONTACTID = presenter.CONTACTID,
							MEETINGTOPICID = presenter.MEETINGTOPICID
						};

						quickMeetData.TormeBexTopicPresenters.Add(tormeBexTopicPresenters);
					}
				}

				// Awaiting here lets exceptions from the HTTP post reach the catch below, even
				// though the caller has already moved on.
				var responseResult = await InsertMeeting(quickMeetData);
			}
			catch (Exception ex)
			{
				// Any exception while gathering the payload or posting it is shown to the user;
				// nothing is returned or rethrown.
				MessageBox.Show("Error inserting meeting into Linktivity:\r\n" + ex.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same payload as Linktivity_InsertMeeting, posted to the UpdateMeeting endpoint. It also
		/// runs as async void with message-box error reporting.
		/// </summary>
		internal async void Linktivity_UpdateMeeting(MEETINGS meeting)
		{
			try
			{
				Linktivity_GetSettings();

				if (this.Linktivity_IsValid == false)
				{
					return;
				}
				// Sets TLS 1.2 process-wide before logging in. UpdateMeeting sets it again before
				// posting.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

				// Shares the cached Linktivity_UserID with the insert and delete pushes, so
				// whichever runs first does the login.
				if (this.Linktivity_UserID == "")
				{
					LoginReturn loginReturn = await LoginHelper.CheckLogin(Linktivity_Username, Linktivity_Password);
					if (loginReturn.IsLoggedIn == false)
					{
						return;
					}

					Linktivity_UserID = loginReturn.UserID;
				}

				TormeBex quickMeet = new TormeBex()
				{
					NAME = meeting.NAME,
					MEETINGDATE = meeting.MEETINGDATE.ToUniversalTime(),
					CREATEDATE = meeting.CREATEDATE.ToUniversalTime(),
					EDITDATE = meeting.EDITDATE.ToUniversalTime(),
					ACTACTIVITYID = meeting.ACTACTIVITYID,
					ACTACTIVITYPRIORITY = meeting.ACTACTIVITYPRIORITY,
					ACTACTIVITYSTATUS = (int)meeting.ACTACTIVITYSTATUS,
					ACTACTIVITYTYPEID = meeting.ACTACTIVITYTYPEID,
					ACTACTIVITYTYPENAME = meeting.ACTACTIVITYTYPENAME,
					LOCATION = (meeting.LOCATION == null ? "" : meeting.LOCATION),
					MEETINGTYPE = meeting.MEETINGTYPE,

					ALARM = meeting.ALARM,
					COLOR = meeting.COLOR,
					DURATION = meeting.DURATION,
					ISCLEARED = meeting.ISCLEARED,
					MANAGERID = meeting.MANAGERID,
					MEETINGID = meeting.MEETINGID,
					PRESENTERID = meeting.PRESENTERID,
					PRIORITY = meeting.PRIORITY,
					SCHEDULEDFOR = Guid.Empty
				};
				if (meeting.SCHEDULEDFOR.HasValue) { quickMeet.SCHEDULEDFOR = meeting.SCHEDULEDFOR.Value; }

				Linktivity_QuickMeetData quickMeetData = new Linktivity_QuickMeetData();
				quickMeetData.Owner_Id = Linktivity_UserID;
				quickMeetData.TormeBex = quickMeet;

				quickMeetData.TormeBexAttendees = new List<TormeBexAttendees>();

				foreach (MEETINGATTENDEES attendee in _database.MeetingAttendees.Where(x => x.MEETINGID == meeting.MEETINGID).ToList())
				{
					TormeBexAttendees quickMeetAttendee = new TormeBexAttendees()
					{
						CONTACTID = attendee.CONTACTID,
						MEETINGID = attendee.MEETINGID
					};

					quickMeetData.TormeBexAttendees.Add(quickMeetAttendee);
				}

				quickMeetData.TormeBexTopics = new List<TormeBexTopics>();
				// Here all three child lists start empty, so the update payload sends an empty
				// follow-up list rather than null when there are no follow-ups.
				quickMeetData.TormeBexTopicFollowups = new List<TormeBexTopicFollowups>();
				quickMeetData.TormeBexTopicPresenters = new List<TormeBexTopicPresenters>();
				List<Guid> meetingTopicIDs = new List<Guid>();
				// Topic, follow-up and presenter lookups work as in the insert push: one follow-up
				// query per topic, then one presenter query per collected topic id.
				foreach (MEETINGTOPICS meetingTopic in _database.MeetingTopics.Where(x => x.MEETINGID == meeting.MEETINGID).ToList())
				{
					TormeBexTopics tormeBexTopics = new TormeBexTopics()
					{
						DURATION = meetingTopic.DURATION,
						MEETINGID = meetingTopic.MEETINGID,
						MEETINGTOPICID = meetingTopic.MEETINGTOPICID,
						TOPICNOTES = meetingTopic.TOPICNOTES,
						TOPICORDER = meetingTopic.TOPICORDER,
						TOPICTITLE = meetingTopic.TOPICTITLE
					};

					quickMeetData.TormeBexTopics.Add(tormeBexTopics);
					meetingTopicIDs.Add(tormeBexTopics.MEETINGTOPICID);

					/* followups */
					List<TOPICFOLLOWUP> followups = _database.TopicFollowup.Where(x => x.TOPICID == meetingTopic.MEETINGTOPICID).ToList();
					if (followups != null && followups.Count > 0)
					{
						foreach (var followup in followups)
						{
							TormeBexTopicFollowups tormeBexFollowup = new TormeBexTopicFollowups()
							{
								ASSIGNEEID = followup.ASSIGNEEID,
								ASSIGNEENAME = followup.ASSIGNEENAME,
								DUEDATE = followup.DUEDATE,
								FOLLOWUPID = followup.FOLLOWUPID,
								NOTES = followup.NOTES,
								TOPICID = followup.TOPICID
							};
							quickMeetData.TormeBexTopicFollowups.Add(tormeBexFollowup);
						}
					}
				}


				foreach (Guid meetingTopicID in meetingTopicIDs)
				{
					foreach (TOPICPRESENTERS presenter in _database.TopicPresenters.Where(x => x.MEETINGTOPICID == meetingTopicID).ToList())
					{
						TormeBexTopicPresenters tormeBexTopicPresenters = new TormeBexTopicPresenters()
						{
							CONTACTID = presenter.CONTACTID,
							MEETINGTOPICID = presenter.MEETINGTOPICID
						};

						quickMeetData.TormeBexTopicPresenters.Add(tormeBexTopicPresenters);
					}
				}

				var responseResult = await UpdateMeeting(quickMeetData);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error updating meeting into Linktivity:\r\n" + ex.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Posts the meeting and its child rows to the DeleteMeeting endpoint, reading the child
		/// rows from the private connection. It runs as async void with message-box error
		/// reporting.
		/// </summary>
		private async void Linktivity_DeleteMeeting(MEETINGS meeting)
		{
			try
			{
				Linktivity_GetSettings();

				if (this.Linktivity_IsValid == false)
				{
					return;
				}
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

				if (this.Linktivity_UserID == "")
				{
					LoginReturn loginReturn = await LoginHelper.CheckLogin(Linktivity_Username, Linktivity_Password);
					if (loginReturn.IsLoggedIn == false)
					{
						return;
					}

					Linktivity_UserID = loginReturn.UserID;
				}

				// Only the identifying and descriptive fields are copied. ALARM, COLOR, DURATION
				// and the other fields the insert and update pushes send keep TormeBex's defaults.
				TormeBex quickMeet = new TormeBex();
				quickMeet.MEETINGID = meeting.MEETINGID;
				quickMeet.NAME = meeting.NAME;
				quickMeet.MEETINGDATE = meeting.MEETINGDATE.ToUniversalTime();
				quickMeet.CREATEDATE = meeting.CREATEDATE.ToUniversalTime();
				quickMeet.EDITDATE = meeting.EDITDATE.ToUniversalTime();
				quickMeet.ACTACTIVITYID = meeting.ACTACTIVITYID;
				quickMeet.ACTACTIVITYPRIORITY = meeting.ACTACTIVITYPRIORITY;
				quickMeet.ACTACTIVITYSTATUS = (int)meeting.ACTACTIVITYSTATUS;
				quickMeet.ACTACTIVITYTYPEID = meeting.ACTACTIVITYTYPEID;
				quickMeet.ACTACTIVITYTYPENAME = meeting.ACTACTIVITYTYPENAME;
				quickMeet.LOCATION = (meeting.LOCATION == null ? "" : meeting.LOCATION);
				quickMeet.MEETINGTYPE = meeting.MEETINGTYPE;

				Linktivity_QuickMeetData quickMeetData = new Linktivity_QuickMeetData();
				quickMeetData.Owner_Id = Linktivity_UserID;
				quickMeetData.TormeBex = quickMeet;

				quickMeetData.TormeBexAttendees = new List<TormeBexAttendees>();

				foreach (MEETINGATTENDEES attendee in _database.MeetingAttendees.Where(x => x.MEETINGID == meeting.MEETINGID).ToList())
				{
					TormeBexAttendees quickMeetAttendee = new TormeBexAttendees()
					{
						CONTACTID = attendee.CONTACTID,
						MEETINGID = attendee.MEETINGID
					};

					quickMeetData.TormeBexAttendees.Add(quickMeetAttendee);
				}

				quickMeetData.TormeBexTopics = new List<TormeBexTopics>();
				List<Guid> meetingTopicIDs = new List<Guid>();
				foreach (MEETINGTOPICS meetingTopic in _database.MeetingTopics.Where(x => x.MEETINGID == meeting.MEETINGID).ToList())
				{
					TormeBexTopics tormeBexTopics = new TormeBexTopics()
					{
						DURATION = meetingTopic.DURATION,
						MEETINGID = meetingTopic.MEETINGID,
						MEETINGTOPICID = meetingTopic.MEETINGTOPICID,
						TOPICNOTES = meetingTopic.TOPICNOTES,
						TOPICORDER = meetingTopic.TOPICORDER,
						TOPICTITLE = meetingTopic.TOPICTITLE
					};

					quickMeetData.TormeBexTopics.Add(tormeBexTopics);
					meetingTopicIDs.Add(tormeBexTopics.MEETINGTOPICID);

					/* followups */
					List<TOPICFOLLOWUP> followups = _database.TopicFollowup.Where(x => x.TOPICID == meetingTopic.MEETINGTOPICID).ToList();
					if (followups != null && followups.Count > 0)
					{
						if (quickMeetData.TormeBexTopicFollowups == null)
						{
							quickMeetData.TormeBexTopicFollowups = new List<TormeBexTopicFollowups>();
						}
						foreach (var followup in followups)
						{
							TormeBexTopicFollowups tormeBexFollowup = new TormeBexTopicFollowups()
							{
								ASSIGNEEID = followup.ASSIGNEEID,
								ASSIGNEENAME = followup.ASSIGNEENAME,
								DUEDATE = followup.DUEDATE,
								FOLLOWUPID = followup.FOLLOWUPID,
								NOTES = followup.NOTES,
								TOPICID = followup.TOPICID
							};
							quickMeetData.TormeBexTopicFollowups.Add(tormeBexFollowup);
						}
					}
				}

				quickMeetData.TormeBexTopicPresenters = new List<TormeBexTopicPresenters>();
				foreach (Guid meetingTopicID in meetingTopicIDs)
				{
					foreach (TOPICPRESENTERS presenter in _database.TopicPresenters.Where(x => x.MEETINGTOPICID == meetingTopicID).ToList())
					{
						TormeBexTopicPresenters tormeBexTopicPresenters = new TormeBexTopicPresenters()
						{
							CONTACTID = presenter.CONTACTID,
							MEETINGTOPICID = presenter.MEETINGTOPICID
						};

						quickMeetData.TormeBexTopicPresenters.Add(tormeBexTopicPresenters);
					}
				}

				// Posts with its own client instead of a helper method, relying on the TLS 1.2
				// setting made above. The response is awaited but not inspected.
				using (HttpClient client = new HttpClient())
				{
					client.Timeout = TimeSpan.FromMinutes(60);
					var response = await client.PostAsJsonAsync(AppInfo.LinktivityURL + "api/TormeBexApi/DeleteMeeting", quickMeetData);
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show("Error deleting meeting from Linktivity:\r\n" + ex.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}




		/// <summary>
		/// Reads the Linktivity settings into the private fields. While LINKTIVITY_ISVALID is false
		/// it clears the credentials and checks again on every call; once the link is valid, the
		/// values are cached and later calls do nothing.
		/// </summary>
		private void Linktivity_GetSettings()
		{
			// Linktivity_IsLinkSetup is never set on the invalid path, so turning the link on
			// later takes effect at the next push without creating a new DB.
			if (Linktivity_IsLinkSetup == false)
			{
				Linktivity_IsValid = Parser.GetBoolValue(Settings.GetSetting("LINKTIVITY_ISVALID", "False").VALUE);
				// Clearing the credentials here means a link that was set up and then turned off
				// sends no stale username or password.
				if (Linktivity_IsValid == false)
				{
					Linktivity_Username = "";
					Linktivity_Password = "";
					return;
				}

				Linktivity_Username = Settings.GetSetting("LINKTIVITY_USERNAME", "").VALUE;
				Linktivity_Password = "";
				string encryptedPassword = Parser.GetString(Settings.GetSetting("LINKTIVITY_PASSWORD", "").VALUE);

				// Only a non-empty stored value is passed to DecryptStringAES; an empty one stays
				// empty.
				if (encryptedPassword == "")
				{
					Linktivity_Password = encryptedPassword;
				}
				else
				{
					Linktivity_Password = crypto.DecryptStringAES(encryptedPassword);
				}

				// Set last, after the password has been decrypted, so a decryption exception
				// leaves the settings to be read again on the next call.
				Linktivity_IsLinkSetup = true;
			}
		}

		/// <summary>
		/// Runs SQLite's integrity_check through the public handle and returns its first result
		/// row, which is "ok" when no problems are found. An empty result gives "No Return Value".
		/// </summary>
		public string QuickCheck()
		{
			// integrity_check can return many rows, one per problem found. Only the first is
			// reported.
			List<string> rtn = Database.Query<string>("PRAGMA integrity_check;").ToList();
			if (rtn == null || rtn.Count == 0) { return "No Return Value"; }
			return rtn[0];
		}

		/// <summary>
		/// Rebuilds the database file to reclaim free pages. It runs on the public handle, so it
		/// needs a connection that ConnectToDatabase did not clear.
		/// </summary>
		public void Vacuum()
		{
			Database.Execute("VACUUM;");
		}

		/// <summary>
		/// Rebuilds all indexes through the public handle, which must be non-null.
		/// </summary>
		public void Reindex()
		{
			Database.Execute("REINDEX");
		}
	}
}
