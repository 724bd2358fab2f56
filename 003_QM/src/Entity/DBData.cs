/*
 * Defines the entity that holds one database's identity row, plus two small holder classes. DBDATA
 * maps DATABASEID as its key, together with CREATEDATE and SCHEMAVERSION. Its context reference
 * and every list property are marked NotMapped, so they exist only in memory alongside the row.
 * DBReturn bundles a DBDATA with name, path, folder and filename strings, an error flag with its
 * message, and a supplemental-files flag. DBSettings carries two independent flags.
 */
using QM.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QM.Entity
{
    public class DBDATA : MutableEntity
    {
        /// <summary>
        /// Not a column. Only the one-argument constructor sets it, so after the parameterless
        /// constructor it stays null.
        /// </summary>
        [NotMapped] public DatabaseContext dbContext;

        public DBDATA( DatabaseContext dbContext )
        {
            this.dbContext = dbContext;
        }

        public DBDATA()
        {
        }

        [Key]
        public Guid DATABASEID { get; set; }

        public DateTime CREATEDATE { get; set; }
        public string SCHEMAVERSION { get; set; }

        /// <summary>
        /// None of these lists are columns, so a loaded row leaves them null until code assigns
        /// them.
        /// </summary>
        [NotMapped] public List<ACTACTIVITIES> ActActivities { get; set; }

        [NotMapped] public List<ACTACTIVITYDEFAULTS> ActActivityDefaults { get; set; }

        [NotMapped] public List<ACTACTIVITYTYPES> ActActivityTypes { get; set; }

        [NotMapped] public List<ACTCONNECTION> ActConnections { get; set; }

        [NotMapped] public List<ACTHISTORYTYPES> ActHistoryTypes { get; set; }

        [NotMapped] public List<ACTUSERS> ActUsers { get; set; }

        [NotMapped] public List<DBDATA> DBDatas { get; set; }

        [NotMapped] public List<MEETINGATTENDEES> MeetingAttendees { get; set; }

        [NotMapped] public List<MEETINGPRIORITY> MeetingPriorities { get; set; }

        [NotMapped] public List<MEETINGS> Meetings { get; set; }

        [NotMapped] public List<MEETINGTOPICS> MeetingTopics { get; set; }

        [NotMapped] public List<MEETINGTYPES> MeetingTypes { get; set; }

        [NotMapped] public List<SETTINGS> Settings { get; set; }
        [NotMapped] public List<TOPICPRESENTERS> TopicPresenters { get; set; }

        [NotMapped] public List<TOPICS> Topics { get; set; }

        [NotMapped] public List<USERS> Users { get; set; }
    }

    public class DBReturn
    {
        public DBDATA DBData { get; set; }
        public string DatabaseName { get; set; }
        public string DatabasePath { get; set; }
        public string DatabaseFolder { get; set; }
        public string DatabaseFilename { get; set; }
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public bool InstallSupplementalFiles { get; set; }
    }

    public class DBSettings
    {
        public bool IsDirty { get; set; }
        public bool IsEditMode { get; set; }
    }
}
