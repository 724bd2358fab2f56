/*
 * Entity Framework context over the DBDATA, ACTCONNECTION, MEETINGS, MEETINGTYPES and SETTINGS
 * tables, with lazy loading off. One constructor takes a raw connection string and the other opens
 * a SQLite file.
 */
using QM.Models;
using System;
using System.Data.Entity;
using System.Data.SQLite;

namespace QM.Entity
{
	public class DatabaseContext : System.Data.Entity.DbContext
	{
        public DatabaseContext(string connectionString)
        {
            Database.Connection.ConnectionString = connectionString;
            Configuration.LazyLoadingEnabled = false;
        }

        /// <summary>
        /// Passing true makes the context own the SQLite connection and dispose it with itself.
        /// BinaryGUID=True stores Guids as binary.
        /// </summary>
        public DatabaseContext(string pathLiteDB, bool isLite) : base(new SQLiteConnection($"Data Source={pathLiteDB};Version=3;BinaryGUID=True;"), true)
        {
            // A null initializer stops Entity Framework from creating or checking the schema, so
            // the file must already hold the tables.
            System.Data.Entity.Database.SetInitializer<DatabaseContext>(null);
            Configuration.LazyLoadingEnabled = false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names stay as the class names, so DBDATA maps to table DBDATA, not DBDATAs.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
        }
        public DbSet<DBDATA> DBData { get; set; }
        public DbSet<ACTCONNECTION> ActConnections { get; set; }
        public DbSet<MEETINGS> Meetings { get; set; }
        public DbSet<MEETINGTYPES> MeetingTypes { get; set; }
        public DbSet<SETTINGS> Settings { get; set; }
    }
}
