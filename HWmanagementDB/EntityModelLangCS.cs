/*
 * Defines Entity Framework entity classes for courses, files, groups and homework in the
 * HWorkModel model; the HWorkEntities context exposes them as ObjectSets and adds them through its
 * AddTo methods. Each scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, validation and assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so the change tracker and PropertyChanged
 * listeners see every write. Navigation properties keep no fields of their own. They look up
 * relationships by association and role name through the RelationshipManager, so both ends of one
 * association, such as COURSE.GROUP and GROUP.COURSE under FK_GROUP_COURSE, describe one shared
 * relationship. The static Create methods build a detached entity with its non-nullable scalars
 * set; it is tracked only once it is added to a context, for example through
 * HWorkEntities.AddToCOURSE.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace HWmanagementDB
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="COURSE")]
    public partial class COURSE : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Backing store for the entity key of COURSE. It starts at 0 until the setter or
        /// CreateCOURSE assigns it, and EdmScalarProperty marks it as the key and not nullable.
        /// </summary>
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID 
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key setter alone skips equal writes, so assigning the current value raises
                // no notifications. For example, on a new COURSE with _ID at 0, setting ID = 0
                // does nothing, while setting ID = 5 runs the full sequence below.
                if (_ID != value)
                {
                    // The order matters. The Changing hook sees the old field value,
                    // ReportPropertyChanging lets the tracker record the original, and only after
                    // assignment does ReportPropertyChanged report the new one, with the Changed
                    // hook last.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue only returns the value, so any int is accepted
                    // here.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private string _SUBJECTID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string SUBJECTID 
        {
            get
            {
                return _SUBJECTID;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so assigning the same string still
                // runs both hooks and reports a change to the tracker.
                OnSUBJECTIDChanging(value);
                ReportPropertyChanging("SUBJECTID");
                // The false argument declares the property non-nullable. SetValidValue throws a
                // ConstraintException for null, so null never reaches _SUBJECTID through this
                // setter. An empty string is accepted.
                _SUBJECTID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SUBJECTID");
                OnSUBJECTIDChanged();
            }
        }
        private string _SEMESTER;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string SEMESTER 
        {
            get
            {
                return _SEMESTER;
            }
            set
            {
                OnSEMESTERChanging(value);
                ReportPropertyChanging("SEMESTER");
                _SEMESTER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SEMESTER");
                OnSEMESTERChanged();
            }
        }
    
        /// <summary>
        /// Создает новый объект COURSE.
        /// </summary>
        /// <param name="id">Исходное значение свойства ID.</param>
        /// <param name="sUBJECTID">Исходное значение свойства SUBJECTID.</param>
        /// <param name="sEMESTER">Исходное значение свойства SEMESTER.</param>
        public static COURSE CreateCOURSE(int id, string sUBJECTID, string sEMESTER)
        {
            // Builds a detached COURSE. Each assignment goes through the property setters, so
            // CreateCOURSE(1, null, "x") throws at the SUBJECTID line instead of returning a
            // half-filled entity.
            COURSE cOURSE = new COURSE();
            // With id 0 this assignment is skipped by the ID setter's equality guard, because the
            // new object already holds 0.
            cOURSE.ID = id;
            cOURSE.SUBJECTID = sUBJECTID;
            cOURSE.SEMESTER = sEMESTER;
            return cOURSE;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_COURSE_SUBJECT", "SUBJECT")]
        [SoapIgnore()]
        [XmlIgnore()]
        public SUBJECT SUBJECT
        {
            get
            {
                // Reads the related SUBJECT through the FK_COURSE_SUBJECT reference. The result is
                // null when no SUBJECT is attached or loaded. Under the lazy loading that the
                // HWorkEntities constructors switch on, reading it on a tracked COURSE can query
                // for it first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SUBJECT>("HWorkModel.FK_COURSE_SUBJECT", "SUBJECT").Value;
            }
            // Assigning replaces the single related SUBJECT on the reference. Assigning null
            // removes the relationship instead of changing any scalar property.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SUBJECT>("HWorkModel.FK_COURSE_SUBJECT", "SUBJECT").Value = value;
            }
        }
        /// <summary>
        /// Используйте для задания исходного значения объекта SUBJECT при создании представления.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<SUBJECT> SUBJECTReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value. Callers use it to call
                // Load, check IsLoaded or read the EntityKey without fetching the SUBJECT.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SUBJECT>("HWorkModel.FK_COURSE_SUBJECT", "SUBJECT");
            }
            set
            {
                // A null assignment is ignored silently, so the existing reference stays in place.
                // Non-null values go to InitializeRelatedReference, which supports the DataMember
                // serialization of this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SUBJECT>("HWorkModel.FK_COURSE_SUBJECT", "SUBJECT", value);
                }
            }
        }
        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_GROUP_COURSE", "GROUP")]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<GROUP> GROUP
        {
            get
            {
                // The many end of FK_GROUP_COURSE. Adding a GROUP here and setting that GROUP's
                // COURSE property change the same relationship, so either side shows the change.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GROUP>("HWorkModel.FK_GROUP_COURSE", "GROUP");
            }
            set
            {
                // As with SUBJECTReference, null is ignored and any other collection is handed to
                // InitializeRelatedCollection rather than copied item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GROUP>("HWorkModel.FK_GROUP_COURSE", "GROUP", value);
                }
            }
        }

        #region Методы частичного расширения
        /// <summary>
        /// Hooks called around each scalar write. A partial method with no implementing body is
        /// removed together with every call to it, so these cost nothing until implemented in
        /// another partial declaration of COURSE.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnSUBJECTIDChanging(string value);
        partial void OnSUBJECTIDChanged();
        partial void OnSEMESTERChanging(string value);
        partial void OnSEMESTERChanged();
        #endregion
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="FILE")]
    public partial class FILE : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Key backing field of FILE. It has the same guard and notification behaviour as
        /// COURSE._ID.
        /// </summary>
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID 
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Required file name. Through SetValidValue(value, false), null is rejected with a
        /// ConstraintException, while an empty string passes.
        /// </summary>
        private string _NAME;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string NAME 
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
    
        /// <summary>
        /// Создает новый объект FILE.
        /// </summary>
        /// <param name="id">Исходное значение свойства ID.</param>
        /// <param name="nAME">Исходное значение свойства NAME.</param>
        public static FILE CreateFILE(int id, string nAME)
        {
            // Sets only ID and NAME, the two non-nullable scalars. Passing a null name makes the
            // factory throw at the NAME assignment.
            FILE fILE = new FILE();
            fILE.ID = id;
            fILE.NAME = nAME;
            return fILE;
        }

        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORK_FILE", "HOMEWORK")]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<HOMEWORK> HOMEWORK
        {
            get
            {
                // All HOMEWORK rows that refer to this FILE through FK_HOMEWORK_FILE. It is the
                // collection side of HOMEWORK.FILE, so the two stay in step through the
                // relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HOMEWORK>("HWorkModel.FK_HOMEWORK_FILE", "HOMEWORK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HOMEWORK>("HWorkModel.FK_HOMEWORK_FILE", "HOMEWORK", value);
                }
            }
        }
        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORKDONE_FILE", "HOMEWORKDONE")]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<HOMEWORKDONE> HOMEWORKDONE
        {
            get
            {
                // A FILE is also the target of a second, separate association,
                // FK_HOMEWORKDONE_FILE. Membership in this collection is independent of the
                // HOMEWORK collection above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HOMEWORKDONE>("HWorkModel.FK_HOMEWORKDONE_FILE", "HOMEWORKDONE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HOMEWORKDONE>("HWorkModel.FK_HOMEWORKDONE_FILE", "HOMEWORKDONE", value);
                }
            }
        }

        #region Методы частичного расширения
        /// <summary>
        /// Change hooks for the two FILE scalars. They are removed if never implemented.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnNAMEChanging(string value);
        partial void OnNAMEChanged();
        #endregion
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="GROUP")]
    public partial class GROUP : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Key backing field of GROUP, guarded against equal writes like the other ID setters.
        /// </summary>
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID 
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Plain int column for the course. Its setter does not touch the COURSE navigation
        /// property, and the two are set separately here.
        /// </summary>
        private int _COURSEID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int COURSEID 
        {
            get
            {
                return _COURSEID;
            }
            set
            {
                // No equality check, so rewriting the same COURSEID still reports a change.
                // SetValidValue returns any int unchanged, so 0 or negative values are accepted.
                OnCOURSEIDChanging(value);
                ReportPropertyChanging("COURSEID");
                _COURSEID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COURSEID");
                OnCOURSEIDChanged();
            }
        }
    
        /// <summary>
        /// Создает новый объект GROUP.
        /// </summary>
        /// <param name="id">Исходное значение свойства ID.</param>
        /// <param name="cOURSEID">Исходное значение свойства COURSEID.</param>
        public static GROUP CreateGROUP(int id, int cOURSEID)
        {
            // Both GROUP scalars are non-nullable ints, so this factory cannot fail on its inputs.
            // CreateGROUP(0, 0) sets COURSEID but leaves ID untouched by the guard.
            GROUP gROUP = new GROUP();
            gROUP.ID = id;
            gROUP.COURSEID = cOURSEID;
            return gROUP;
        }

        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_GROUP_COURSE", "COURSE")]
        [SoapIgnore()]
        [XmlIgnore()]
        public COURSE COURSE
        {
            get
            {
                // The reference end of FK_GROUP_COURSE. It reads the same relationship as
                // COURSE.GROUP from the other side and returns null when no course is attached or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COURSE>("HWorkModel.FK_GROUP_COURSE", "COURSE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COURSE>("HWorkModel.FK_GROUP_COURSE", "COURSE").Value = value;
            }
        }
        /// <summary>
        /// Используйте для задания исходного значения объекта COURSE при создании представления.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<COURSE> COURSEReference
        {
            get
            {
                // Exposes the EntityReference for explicit loading or key inspection. It is hidden
                // from designers by Browsable(false).
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COURSE>("HWorkModel.FK_GROUP_COURSE", "COURSE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<COURSE>("HWorkModel.FK_GROUP_COURSE", "COURSE", value);
                }
            }
        }
        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "GROUPonHOMEWORK", "HOMEWORK")]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<HOMEWORK> HOMEWORK
        {
            get
            {
                // GROUPonHOMEWORK has a collection at both ends (see HOMEWORK.GROUP), so a group
                // can hold many homework items and each item can belong to many groups.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HOMEWORK>("HWorkModel.GROUPonHOMEWORK", "HOMEWORK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HOMEWORK>("HWorkModel.GROUPonHOMEWORK", "HOMEWORK", value);
                }
            }
        }
        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "USERonGROUP", "USER")]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<USER> USER
        {
            get
            {
                // Users of this group through USERonGROUP. Adding or removing a USER here changes
                // only the relationship, not any scalar on GROUP.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<USER>("HWorkModel.USERonGROUP", "USER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<USER>("HWorkModel.USERonGROUP", "USER", value);
                }
            }
        }

        #region Методы частичного расширения
        /// <summary>
        /// Change hooks for the GROUP scalars.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnCOURSEIDChanging(int value);
        partial void OnCOURSEIDChanged();
        #endregion
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="HOMEWORK")]
    public partial class HOMEWORK : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Key backing field of HOMEWORK. The ID setter skips equal writes, as in the other
        /// entities.
        /// </summary>
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID 
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Required int column. It is independent of the GROUP and FILE navigation properties in
        /// this class.
        /// </summary>
        private int _COURSEID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int COURSEID 
        {
            get
            {
                return _COURSEID;
            }
            set
            {
                OnCOURSEIDChanging(value);
                ReportPropertyChanging("COURSEID");
                _COURSEID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COURSEID");
                OnCOURSEIDChanged();
            }
        }
        /// <summary>
        /// Required string. Null is rejected by SetValidValue(value, false), and empty strings
        /// pass.
        /// </summary>
        private string _USERID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string USERID 
        {
            get
            {
                return _USERID;
            }
            set
            {
                OnUSERIDChanging(value);
                ReportPropertyChanging("USERID");
                _USERID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USERID");
                OnUSERIDChanged();
            }
        }
        /// <summary>
        /// Optional file link. Unlike the other int columns it is Nullable&lt;int&gt;, matching
        /// IsNullable=true, so a HOMEWORK can exist without a file.
        /// </summary>
        private Nullable<int> _FILEID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> FILEID 
        {
            get
            {
                return _FILEID;
            }
            set
            {
                OnFILEIDChanging(value);
                ReportPropertyChanging("FILEID");
                // The Nullable<int> overload of SetValidValue passes null through unchanged, so
                // clearing FILEID is allowed.
                _FILEID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FILEID");
                OnFILEIDChanged();
            }
        }
        private string _TITLE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string TITLE 
        {
            get
            {
                return _TITLE;
            }
            set
            {
                OnTITLEChanging(value);
                ReportPropertyChanging("TITLE");
                _TITLE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TITLE");
                OnTITLEChanged();
            }
        }
        /// <summary>
        /// Optional text, marked IsNullable=true.
        /// </summary>
        private string _SHORT;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SHORT 
        {
            get
            {
                return _SHORT;
            }
            set
            {
                OnSHORTChanging(value);
                ReportPropertyChanging("SHORT");
                // The true argument allows null, so unlike TITLE, SHORT can be cleared without an
                // exception.
                _SHORT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SHORT");
                OnSHORTChanged();
            }
        }
        /// <summary>
        /// Required DateTime. If neither the setter nor CreateHOMEWORK assigns it, it keeps
        /// default(DateTime), DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _DEADLINE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DEADLINE 
        {
            get
            {
                return _DEADLINE;
            }
            set
            {
                OnDEADLINEChanging(value);
                ReportPropertyChanging("DEADLINE");
                _DEADLINE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEADLINE");
                OnDEADLINEChanged();
            }
        }
    
        /// <summary>
        /// Создает новый объект HOMEWORK.
        /// </summary>
        /// <param name="id">Исходное значение свойства ID.</param>
        /// <param name="cOURSEID">Исходное значение свойства COURSEID.</param>
        /// <param name="uSERID">Исходное значение свойства USERID.</param>
        /// <param name="tITLE">Исходное значение свойства TITLE.</param>
        /// <param name="dEADLINE">Исходное значение свойства DEADLINE.</param>
        public static HOMEWORK CreateHOMEWORK(int id, int cOURSEID, string uSERID, string tITLE, global::System.DateTime dEADLINE)
        {
            // Takes exactly the non-nullable scalars: ID, COURSEID, USERID, TITLE and DEADLINE.
            // FILEID and SHORT are left null, and a null uSERID or tITLE makes the call throw.
            HOMEWORK hOMEWORK = new HOMEWORK();
            hOMEWORK.ID = id;
            hOMEWORK.COURSEID = cOURSEID;
            hOMEWORK.USERID = uSERID;
            hOMEWORK.TITLE = tITLE;
            hOMEWORK.DEADLINE = dEADLINE;
            return hOMEWORK;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORK_FILE", "FILE")]
        [SoapIgnore()]
        [XmlIgnore()]
        public FILE FILE
        {
            get
            {
                // The single FILE on the reference end of FK_HOMEWORK_FILE. The getter returns
                // null when no file is attached or loaded, and the setter relinks the relationship
                // without writing FILEID here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILE>("HWorkModel.FK_HOMEWORK_FILE", "FILE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILE>("HWorkModel.FK_HOMEWORK_FILE", "FILE").Value = value;
            }
        }
        /// <summary>
        /// Используйте для задания исходного значения объекта FILE при создании представления.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<FILE> FILEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILE>("HWorkModel.FK_HOMEWORK_FILE", "FILE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILE>("HWorkModel.FK_HOMEWORK_FILE", "FILE", value);
                }
            }
        }
        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORKDONE_HOMEWORK", "HOMEWORKDONE")]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<HOMEWORKDONE> HOMEWORKDONE
        {
            get
            {
                // Rows linked to this homework through FK_HOMEWORKDONE_HOMEWORK. It is a separate
                // association from FILE.HOMEWORKDONE.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HOMEWORKDONE>("HWorkModel.FK_HOMEWORKDONE_HOMEWORK", "HOMEWORKDONE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HOMEWORKDONE>("HWorkModel.FK_HOMEWORKDONE_HOMEWORK", "HOMEWORKDONE", value);
                }
            }
        }
        /// <summary>
        /// Нет доступных метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_RESULT_HOMEWORK", "RESULT")]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<RESULT> RESULT
        {
            get
            {
                // RESULT rows for this homework through FK_RESULT_HOMEWORK. A null assignment to
                // the property is ignored, like the other collection setters.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RESULT>("HWorkModel.FK_RESULT_HOMEWORK", "RESULT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RESULT>("HWorkModel.FK_RESULT_HOMEWORK", "RESULT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "GROUPonHOMEWORK", "GROUP")]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<GROUP> GROUP
        {
            get
            {
                // The other end of the many-to-many GROUPonHOMEWORK. Adding a GROUP here shows up
                // in that GROUP's HOMEWORK collection, because both read one relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GROUP>("HWorkModel.GROUPonHOMEWORK", "GROUP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GROUP>("HWorkModel.GROUPonHOMEWORK", "GROUP", value);
                }
            }
        }

        #region Методы частичного расширения
        /// <summary>
        /// Change hooks for all seven HOMEWORK scalars. FILEID and DEADLINE receive their exact
        /// property types, so an implementation can inspect null or date values before the write.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnCOURSEIDChanging(int value);
        partial void OnCOURSEIDChanged();
        partial void OnUSERIDChanging(string value);
        partial void OnUSERIDChanged();
        partial void OnFILEIDChanging(Nullable<int> value);
        partial void OnFILEIDChanged();
        partial void OnTITLEChanging(string value);
        partial void OnTITLEChanged();
        partial void OnSHORTChanging(string value);
        partial void OnSHORTChanged();
        partial void OnDEADLINEChanging(global::System.DateTime value);
        partial void OnDEADLINEChanged();
        #endregion
    }
}
