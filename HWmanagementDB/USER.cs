/*
 * Defines the USER entity, an EntityObject whose scalar properties are tracked by the Entity
 * Framework change tracker and whose navigation properties reach related HOMEWORKDONE, LOG,
 * MESSAGE, RESULT, GROUP and SUBJECT entities through the RelationshipManager. Each scalar setter
 * runs a fixed sequence: partial Changing hook, ReportPropertyChanging, validated assignment to
 * the backing field, ReportPropertyChanged, partial Changed hook. NEPTUN is the only property
 * marked as the entity key, so it is the value GenericRepository<USER>.GetByID builds its
 * EntityKey from. Related collections stay empty until loaded, for example by passing
 * "GROUP,SUBJECT" as includeProperties to GenericRepository.Get.
 */
namespace HWmanagementDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="HWorkModel", Name="USER")]
    [DataContractAttribute(IsReference=true)]
    public partial class USER : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new USER object.
        /// </summary>
        /// <param name="nEPTUN">Initial value of the NEPTUN property.</param>
        /// <param name="pASSWD">Initial value of the PASSWD property.</param>
        /// <param name="eMAIL">Initial value of the EMAIL property.</param>
        /// <param name="rANK">Initial value of the RANK property.</param>
        /// <param name="nAME">Initial value of the NAME property.</param>
        public static USER CreateUSER(global::System.String nEPTUN, global::System.String pASSWD, global::System.String eMAIL, global::System.Int32 rANK, global::System.String nAME)
        {
            // Builds an unattached USER through the property setters, so each value goes through
            // the same validation as a later assignment; a null string for any of the four string
            // arguments fails in SetValidValue before the object is returned.
            USER uSER = new USER();
            uSER.NEPTUN = nEPTUN;
            uSER.PASSWD = pASSWD;
            uSER.EMAIL = eMAIL;
            uSER.RANK = rANK;
            uSER.NAME = nAME;
            return uSER;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <remarks>
        /// Kulcs
        /// </remarks>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NEPTUN
        {
            // Returns the stored key value without any tracking call.
            get
            {
                return _NEPTUN;
            }
            // Unlike the other setters, this one skips all hooks and notifications when the new
            // value equals the current one, so assigning "X" to a NEPTUN that is already "X"
            // reports nothing to the change tracker.
            set
            {
                if (_NEPTUN != value)
                {
                    // The Changing hook sees the incoming value while _NEPTUN still holds the old
                    // one; the Changed hook runs only after the field and the tracker are updated.
                    OnNEPTUNChanging(value);
                    ReportPropertyChanging("NEPTUN");
                    // Passing false declares the column non-nullable, so SetValidValue rejects
                    // null instead of storing it; ReportPropertyChanging has already run at this
                    // point.
                    _NEPTUN = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NEPTUN");
                    OnNEPTUNChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for NEPTUN; writing it directly bypasses change tracking, so SaveChanges
        /// would not see the new value.
        /// </summary>
        private global::System.String _NEPTUN;
        /// <summary>
        /// Backing field for PASSWD, declared here among the NEPTUN members rather than beside its
        /// property.
        /// </summary>
        private global::System.String _PASSWD;
        /// <summary>
        /// Partial hooks: calls to partial methods with no implementation are removed, so they cost
        /// nothing unless another part of USER supplies a body.
        /// </summary>
        partial void OnNEPTUNChanging(global::System.String value);
        partial void OnNEPTUNChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PASSWD
        {
            get
            {
                return _PASSWD;
            }
            set
            {
                // No equality check here: assigning the current value still raises both
                // notifications and the hooks, which marks the property modified on a tracked
                // entity.
                OnPASSWDChanging(value);
                ReportPropertyChanging("PASSWD");
                // Same non-nullable rule as NEPTUN: a null password is rejected by SetValidValue.
                _PASSWD = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PASSWD");
                OnPASSWDChanged();
            }
        }
        partial void OnPASSWDChanging(global::System.String value);
        partial void OnPASSWDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // A null email is rejected here, after ReportPropertyChanging has already been
                // raised.
                _EMAIL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RANK
        {
            get
            {
                return _RANK;
            }
            set
            {
                OnRANKChanging(value);
                ReportPropertyChanging("RANK");
                // The Int32 overload has no nullability flag because an int can never be null; any
                // value, including 0 or negatives, is stored unchanged.
                _RANK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RANK");
                OnRANKChanged();
            }
        }
        private global::System.Int32 _RANK;
        partial void OnRANKChanging(global::System.Int32 value);
        partial void OnRANKChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                // Non-nullable like the other strings, so NAME = null fails at this step.
                _NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_HOMEWORKDONE_USER", "HOMEWORKDONE")]
        public EntityCollection<HOMEWORKDONE> HOMEWORKDONE
        {
            get
            {
                // Returns the collection that the RelationshipManager keeps for this relationship;
                // it holds only rows already loaded or added, not every matching row in the
                // database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HOMEWORKDONE>("HWorkModel.FK_HOMEWORKDONE_USER", "HOMEWORKDONE");
            }
            set
            {
                // A null assignment is silently ignored, leaving the current collection in place;
                // only a non-null collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HOMEWORKDONE>("HWorkModel.FK_HOMEWORKDONE_USER", "HOMEWORKDONE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_LOG_USER", "LOG")]
        public EntityCollection<LOG> LOG
        {
            get
            {
                // The LOG collection follows relationship FK_LOG_USER; like the others it is
                // filled only when loaded or included.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOG>("HWorkModel.FK_LOG_USER", "LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOG>("HWorkModel.FK_LOG_USER", "LOG", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_MESSAGE_USER", "MESSAGE")]
        public EntityCollection<MESSAGE> MESSAGE
        {
            get
            {
                // MESSAGE and MESSAGE1 both hold MESSAGE entities but follow two different
                // relationships, FK_MESSAGE_USER and FK_MESSAGE_USER1, so a message may appear in
                // either or both depending on which foreign key points at this user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MESSAGE>("HWorkModel.FK_MESSAGE_USER", "MESSAGE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MESSAGE>("HWorkModel.FK_MESSAGE_USER", "MESSAGE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_MESSAGE_USER1", "MESSAGE")]
        public EntityCollection<MESSAGE> MESSAGE1
        {
            get
            {
                // Uses FK_MESSAGE_USER1; an Include path for this collection must name MESSAGE1,
                // not MESSAGE.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MESSAGE>("HWorkModel.FK_MESSAGE_USER1", "MESSAGE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MESSAGE>("HWorkModel.FK_MESSAGE_USER1", "MESSAGE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "FK_RESULT_USER", "RESULT")]
        public EntityCollection<RESULT> RESULT
        {
            get
            {
                // RESULT entities linked through FK_RESULT_USER.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RESULT>("HWorkModel.FK_RESULT_USER", "RESULT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RESULT>("HWorkModel.FK_RESULT_USER", "RESULT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "USERonGROUP", "GROUP")]
        public EntityCollection<GROUP> GROUP
        {
            get
            {
                // GROUP goes through the USERonGROUP relationship rather than an FK_ name, unlike
                // the collections above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GROUP>("HWorkModel.USERonGROUP", "GROUP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GROUP>("HWorkModel.USERonGROUP", "GROUP", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HWorkModel", "USERonSUBJECT", "SUBJECT")]
        public EntityCollection<SUBJECT> SUBJECT
        {
            get
            {
                // SUBJECT goes through the USERonSUBJECT relationship, the same naming pattern as
                // GROUP.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SUBJECT>("HWorkModel.USERonSUBJECT", "SUBJECT");
            }
            set
            {
                // As with the other navigation setters, only a non-null collection is passed on;
                // assigning null changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SUBJECT>("HWorkModel.USERonSUBJECT", "SUBJECT", value);
                }
            }
        }
        #endregion
    }
}
