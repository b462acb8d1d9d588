using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;

[assembly: EdmSchema]
[assembly: EdmRelationship("HWorkModel", "FK_COURSE_SUBJECT", "SUBJECT", RelationshipMultiplicity.One, typeof(HWmanagementDB.SUBJECT), "COURSE", RelationshipMultiplicity.Many, typeof(HWmanagementDB.COURSE), true)]
[assembly: EdmRelationship("HWorkModel", "FK_GROUP_COURSE", "COURSE", RelationshipMultiplicity.One, typeof(HWmanagementDB.COURSE), "GROUP", RelationshipMultiplicity.Many, typeof(HWmanagementDB.GROUP), true)]
[assembly: EdmRelationship("HWorkModel", "FK_HOMEWORK_FILE", "FILE", RelationshipMultiplicity.ZeroOrOne, typeof(HWmanagementDB.FILE), "HOMEWORK", RelationshipMultiplicity.Many, typeof(HWmanagementDB.HOMEWORK), true)]
[assembly: EdmRelationship("HWorkModel", "FK_HOMEWORKDONE_FILE", "FILE", RelationshipMultiplicity.One, typeof(HWmanagementDB.FILE), "HOMEWORKDONE", RelationshipMultiplicity.Many, typeof(HWmanagementDB.HOMEWORKDONE), true)]
[assembly: EdmRelationship("HWorkModel", "FK_HOMEWORKDONE_HOMEWORK", "HOMEWORK", RelationshipMultiplicity.One, typeof(HWmanagementDB.HOMEWORK), "HOMEWORKDONE", RelationshipMultiplicity.Many, typeof(HWmanagementDB.HOMEWORKDONE), true)]
[assembly: EdmRelationship("HWorkModel", "FK_HOMEWORKDONE_USER", "USER", RelationshipMultiplicity.One, typeof(HWmanagementDB.USER), "HOMEWORKDONE", RelationshipMultiplicity.Many, typeof(HWmanagementDB.HOMEWORKDONE), true)]
[assembly: EdmRelationship("HWorkModel", "FK_LOG_USER", "USER", RelationshipMultiplicity.One, typeof(HWmanagementDB.USER), "LOG", RelationshipMultiplicity.Many, typeof(HWmanagementDB.LOG), true)]
[assembly: EdmRelationship("HWorkModel", "FK_MESSAGE_USER", "USER", RelationshipMultiplicity.One, typeof(HWmanagementDB.USER), "MESSAGE", RelationshipMultiplicity.Many, typeof(HWmanagementDB.MESSAGE), true)]
[assembly: EdmRelationship("HWorkModel", "FK_MESSAGE_USER1", "USER", RelationshipMultiplicity.One, typeof(HWmanagementDB.USER), "MESSAGE", RelationshipMultiplicity.Many, typeof(HWmanagementDB.MESSAGE), true)]
[assembly: EdmRelationship("HWorkModel", "FK_RESULT_HOMEWORK", "HOMEWORK", RelationshipMultiplicity.One, typeof(HWmanagementDB.HOMEWORK), "RESULT", RelationshipMultiplicity.Many, typeof(HWmanagementDB.RESULT), true)]
[assembly: EdmRelationship("HWorkModel", "FK_RESULT_USER", "USER", RelationshipMultiplicity.One, typeof(HWmanagementDB.USER), "RESULT", RelationshipMultiplicity.Many, typeof(HWmanagementDB.RESULT), true)]
[assembly: EdmRelationship("HWorkModel", "USERonGROUP", "GROUP", RelationshipMultiplicity.Many, typeof(HWmanagementDB.GROUP), "USER", RelationshipMultiplicity.Many, typeof(HWmanagementDB.USER))]
[assembly: EdmRelationship("HWorkModel", "USERonSUBJECT", "SUBJECT", RelationshipMultiplicity.Many, typeof(HWmanagementDB.SUBJECT), "USER", RelationshipMultiplicity.Many, typeof(HWmanagementDB.USER))]
[assembly: EdmRelationship("HWorkModel", "GROUPonHOMEWORK", "GROUP", RelationshipMultiplicity.Many, typeof(HWmanagementDB.GROUP), "HOMEWORK", RelationshipMultiplicity.Many, typeof(HWmanagementDB.HOMEWORK))]

namespace HWmanagementDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="HOMEWORKDONE")]
    public class HOMEWORKDONE : EntityObject
    {
        public static HOMEWORKDONE CreateHOMEWORKDONE(int id, string uSERID, int hOMEWORKID, int fILEID, int vERSION)
        {
            HOMEWORKDONE hOMEWORKDONE = new HOMEWORKDONE();
            hOMEWORKDONE.ID = id;
            hOMEWORKDONE.USERID = uSERID;
            hOMEWORKDONE.HOMEWORKID = hOMEWORKID;
            hOMEWORKDONE.FILEID = fILEID;
            hOMEWORKDONE.VERSION = vERSION;
            return hOMEWORKDONE;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string USERID
        {
            get
            {
                return _USERID;
            }
            set
            {
                ReportPropertyChanging("USERID");
                _USERID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USERID");
            }
        }
        private string _USERID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int HOMEWORKID
        {
            get
            {
                return _HOMEWORKID;
            }
            set
            {
                ReportPropertyChanging("HOMEWORKID");
                _HOMEWORKID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOMEWORKID");
            }
        }
        private int _HOMEWORKID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FILEID
        {
            get
            {
                return _FILEID;
            }
            set
            {
                ReportPropertyChanging("FILEID");
                _FILEID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FILEID");
            }
        }
        private int _FILEID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int VERSION
        {
            get
            {
                return _VERSION;
            }
            set
            {
                ReportPropertyChanging("VERSION");
                _VERSION = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VERSION");
            }
        }
        private int _VERSION;

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORKDONE_FILE", "FILE")]
        public FILE FILE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILE>("HWorkModel.FK_HOMEWORKDONE_FILE", "FILE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILE>("HWorkModel.FK_HOMEWORKDONE_FILE", "FILE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILE> FILEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILE>("HWorkModel.FK_HOMEWORKDONE_FILE", "FILE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILE>("HWorkModel.FK_HOMEWORKDONE_FILE", "FILE", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORKDONE_HOMEWORK", "HOMEWORK")]
        public HOMEWORK HOMEWORK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HOMEWORK>("HWorkModel.FK_HOMEWORKDONE_HOMEWORK", "HOMEWORK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HOMEWORK>("HWorkModel.FK_HOMEWORKDONE_HOMEWORK", "HOMEWORK").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HOMEWORK> HOMEWORKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HOMEWORK>("HWorkModel.FK_HOMEWORKDONE_HOMEWORK", "HOMEWORK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HOMEWORK>("HWorkModel.FK_HOMEWORKDONE_HOMEWORK", "HOMEWORK", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORKDONE_USER", "USER")]
        public USER USER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_HOMEWORKDONE_USER", "USER").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_HOMEWORKDONE_USER", "USER").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<USER> USERReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_HOMEWORKDONE_USER", "USER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<USER>("HWorkModel.FK_HOMEWORKDONE_USER", "USER", value);
                }
            }
        }
    }
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="LOG")]
    public class LOG : EntityObject
    {
        public static LOG CreateLOG(int id, string uSERID, global::System.DateTime dATE, string aCTION)
        {
            LOG lOG = new LOG();
            lOG.ID = id;
            lOG.USERID = uSERID;
            lOG.DATE = dATE;
            lOG.ACTION = aCTION;
            return lOG;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string USERID
        {
            get
            {
                return _USERID;
            }
            set
            {
                ReportPropertyChanging("USERID");
                _USERID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USERID");
            }
        }
        private string _USERID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                ReportPropertyChanging("DATE");
                _DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
            }
        }
        private global::System.DateTime _DATE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ACTION
        {
            get
            {
                return _ACTION;
            }
            set
            {
                ReportPropertyChanging("ACTION");
                _ACTION = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ACTION");
            }
        }
        private string _ACTION;

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_LOG_USER", "USER")]
        public USER USER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_LOG_USER", "USER").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_LOG_USER", "USER").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<USER> USERReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_LOG_USER", "USER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<USER>("HWorkModel.FK_LOG_USER", "USER", value);
                }
            }
        }
    }
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="MESSAGE")]
    public class MESSAGE : EntityObject
    {
        public static MESSAGE CreateMESSAGE(int id, string sENDER, string rECEIVER, string sUBJECT, string mESSAGE1, bool iSREAD)
        {
            MESSAGE mESSAGE = new MESSAGE();
            mESSAGE.ID = id;
            mESSAGE.SENDER = sENDER;
            mESSAGE.RECEIVER = rECEIVER;
            mESSAGE.SUBJECT = sUBJECT;
            mESSAGE.MESSAGE1 = mESSAGE1;
            mESSAGE.ISREAD = iSREAD;
            return mESSAGE;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SENDER
        {
            get
            {
                return _SENDER;
            }
            set
            {
                ReportPropertyChanging("SENDER");
                _SENDER = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SENDER");
            }
        }
        private string _SENDER;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string RECEIVER
        {
            get
            {
                return _RECEIVER;
            }
            set
            {
                ReportPropertyChanging("RECEIVER");
                _RECEIVER = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RECEIVER");
            }
        }
        private string _RECEIVER;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SUBJECT");
            }
        }
        private string _SUBJECT;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MESSAGE1
        {
            get
            {
                return _MESSAGE1;
            }
            set
            {
                ReportPropertyChanging("MESSAGE1");
                _MESSAGE1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MESSAGE1");
            }
        }
        private string _MESSAGE1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ISREAD
        {
            get
            {
                return _ISREAD;
            }
            set
            {
                ReportPropertyChanging("ISREAD");
                _ISREAD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISREAD");
            }
        }
        private bool _ISREAD;

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_MESSAGE_USER", "USER")]
        public USER USER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER", "USER").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER", "USER").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<USER> USERReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER", "USER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER", "USER", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_MESSAGE_USER1", "USER")]
        public USER USER1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER1", "USER").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER1", "USER").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<USER> USER1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER1", "USER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<USER>("HWorkModel.FK_MESSAGE_USER1", "USER", value);
                }
            }
        }
    }
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="RESULT")]
    public class RESULT : EntityObject
    {
        public static RESULT CreateRESULT(int id, int hOMEWORKID, string uSERID, int gRADE)
        {
            RESULT rESULT = new RESULT();
            rESULT.ID = id;
            rESULT.HOMEWORKID = hOMEWORKID;
            rESULT.USERID = uSERID;
            rESULT.GRADE = gRADE;
            return rESULT;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int HOMEWORKID
        {
            get
            {
                return _HOMEWORKID;
            }
            set
            {
                ReportPropertyChanging("HOMEWORKID");
                _HOMEWORKID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOMEWORKID");
            }
        }
        private int _HOMEWORKID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string USERID
        {
            get
            {
                return _USERID;
            }
            set
            {
                ReportPropertyChanging("USERID");
                _USERID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USERID");
            }
        }
        private string _USERID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int GRADE
        {
            get
            {
                return _GRADE;
            }
            set
            {
                ReportPropertyChanging("GRADE");
                _GRADE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GRADE");
            }
        }
        private int _GRADE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COMMENT
        {
            get
            {
                return _COMMENT;
            }
            set
            {
                ReportPropertyChanging("COMMENT");
                _COMMENT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMMENT");
            }
        }
        private string _COMMENT;

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_RESULT_HOMEWORK", "HOMEWORK")]
        public HOMEWORK HOMEWORK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HOMEWORK>("HWorkModel.FK_RESULT_HOMEWORK", "HOMEWORK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HOMEWORK>("HWorkModel.FK_RESULT_HOMEWORK", "HOMEWORK").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HOMEWORK> HOMEWORKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HOMEWORK>("HWorkModel.FK_RESULT_HOMEWORK", "HOMEWORK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HOMEWORK>("HWorkModel.FK_RESULT_HOMEWORK", "HOMEWORK", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_RESULT_USER", "USER")]
        public USER USER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_RESULT_USER", "USER").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_RESULT_USER", "USER").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<USER> USERReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USER>("HWorkModel.FK_RESULT_USER", "USER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<USER>("HWorkModel.FK_RESULT_USER", "USER", value);
                }
            }
        }
    }
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="SUBJECT")]
    public class SUBJECT : EntityObject
    {
        public static SUBJECT CreateSUBJECT(string nEPTUN, string nAME)
        {
            SUBJECT sUBJECT = new SUBJECT();
            sUBJECT.NEPTUN = nEPTUN;
            sUBJECT.NAME = nAME;
            return sUBJECT;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string NEPTUN
        {
            get
            {
                return _NEPTUN;
            }
            set
            {
                if (_NEPTUN != value)
                {
                    ReportPropertyChanging("NEPTUN");
                    _NEPTUN = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NEPTUN");
                }
            }
        }
        private string _NEPTUN;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                ReportPropertyChanging("NAME");
                _NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NAME");
            }
        }
        private string _NAME;

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_COURSE_SUBJECT", "COURSE")]
        public EntityCollection<COURSE> COURSE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<COURSE>("HWorkModel.FK_COURSE_SUBJECT", "COURSE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<COURSE>("HWorkModel.FK_COURSE_SUBJECT", "COURSE", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "USERonSUBJECT", "USER")]
        public EntityCollection<USER> USER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<USER>("HWorkModel.USERonSUBJECT", "USER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<USER>("HWorkModel.USERonSUBJECT", "USER", value);
                }
            }
        }
    }
}
