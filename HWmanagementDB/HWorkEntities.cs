using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace HWmanagementDB
{
    public partial class HWorkEntities : ObjectContext
    {
        /// <summary>
        /// Инициализирует новый объект HWorkEntities, используя строку подключения и сопоставление, найденные в секции "HWorkEntities" файла конфигурации приложения.
        /// </summary>
        public HWorkEntities()
            : base("name=HWorkEntities", "HWorkEntities")
        {
            // Lazy loading is turned on in every constructor, so navigation getters can issue
            // queries while the context is open. After Dispose they throw instead of loading.
            this.ContextOptions.LazyLoadingEnabled = true;
            // The partial hook runs last, after options are set, so an implementation sees the
            // configured context.
            OnContextCreated();
        }
    
        /// <summary>
        /// Инициализирует новый объект HWorkEntities, используя предоставленную строку подключения и сопоставление.
        /// </summary>
        public HWorkEntities(string connectionString)
            : base(connectionString, "HWorkEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Инициализирует новый объект HWorkEntities, используя предоставленный объект EntityConnection.
        /// </summary>
        public HWorkEntities(EntityConnection connection)
            : base(connection, "HWorkEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Optional extension point, called once per construction and removed by the compiler when
        /// not implemented.
        /// </summary>
        partial void OnContextCreated();

        #region Наборы объектов ObjectSet
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту COURSE.
        /// </summary>
        public ObjectSet<COURSE> COURSE
        {
            get
            {
                // Each set is created once per context and cached, so repeated reads return the
                // same ObjectSet instance.
                if ((_COURSE == null))
                {
                    // The string must match the entity set name in the HWorkEntities container. A
                    // mismatch only shows up at run time, on first access.
                    _COURSE = base.CreateObjectSet<COURSE>("COURSE");
                }
                return _COURSE;
            }
        }
        private ObjectSet<COURSE> _COURSE;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту FILE.
        /// </summary>
        public ObjectSet<FILE> FILE
        {
            get
            {
                if ((_FILE == null))
                {
                    // Same lazy creation: the set name must equal the container's FILE set.
                    _FILE = base.CreateObjectSet<FILE>("FILE");
                }
                return _FILE;
            }
        }
        private ObjectSet<FILE> _FILE;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту GROUP.
        /// </summary>
        public ObjectSet<GROUP> GROUP
        {
            get
            {
                if ((_GROUP == null))
                {
                    // The GROUP set is created and cached on first access, like the others.
                    _GROUP = base.CreateObjectSet<GROUP>("GROUP");
                }
                return _GROUP;
            }
        }
        private ObjectSet<GROUP> _GROUP;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту HOMEWORK.
        /// </summary>
        public ObjectSet<HOMEWORK> HOMEWORK
        {
            get
            {
                if ((_HOMEWORK == null))
                {
                    // The HOMEWORK set is created on first use. Queries through it see tracked
                    // entities according to the set's MergeOption.
                    _HOMEWORK = base.CreateObjectSet<HOMEWORK>("HOMEWORK");
                }
                return _HOMEWORK;
            }
        }
        private ObjectSet<HOMEWORK> _HOMEWORK;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту HOMEWORKDONE.
        /// </summary>
        public ObjectSet<HOMEWORKDONE> HOMEWORKDONE
        {
            get
            {
                if ((_HOMEWORKDONE == null))
                {
                    // HOMEWORKDONE set, created lazily like the rest.
                    _HOMEWORKDONE = base.CreateObjectSet<HOMEWORKDONE>("HOMEWORKDONE");
                }
                return _HOMEWORKDONE;
            }
        }
        private ObjectSet<HOMEWORKDONE> _HOMEWORKDONE;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту LOG.
        /// </summary>
        public ObjectSet<LOG> LOG
        {
            get
            {
                if ((_LOG == null))
                {
                    // LOG set, cached after the first read.
                    _LOG = base.CreateObjectSet<LOG>("LOG");
                }
                return _LOG;
            }
        }
        private ObjectSet<LOG> _LOG;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту MESSAGE.
        /// </summary>
        public ObjectSet<MESSAGE> MESSAGE
        {
            get
            {
                if ((_MESSAGE == null))
                {
                    // MESSAGE set, cached after the first read.
                    _MESSAGE = base.CreateObjectSet<MESSAGE>("MESSAGE");
                }
                return _MESSAGE;
            }
        }
        private ObjectSet<MESSAGE> _MESSAGE;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту RESULT.
        /// </summary>
        public ObjectSet<RESULT> RESULT
        {
            get
            {
                if ((_RESULT == null))
                {
                    // RESULT set, cached after the first read.
                    _RESULT = base.CreateObjectSet<RESULT>("RESULT");
                }
                return _RESULT;
            }
        }
        private ObjectSet<RESULT> _RESULT;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту SUBJECT.
        /// </summary>
        public ObjectSet<SUBJECT> SUBJECT
        {
            get
            {
                if ((_SUBJECT == null))
                {
                    // SUBJECT set, cached after the first read.
                    _SUBJECT = base.CreateObjectSet<SUBJECT>("SUBJECT");
                }
                return _SUBJECT;
            }
        }
        private ObjectSet<SUBJECT> _SUBJECT;
    
        /// <summary>
        /// Доступ к ObjectSet по заданному объекту USER.
        /// </summary>
        public ObjectSet<USER> USER
        {
            get
            {
                if ((_USER == null))
                {
                    // USER set, cached after the first read.
                    _USER = base.CreateObjectSet<USER>("USER");
                }
                return _USER;
            }
        }
        private ObjectSet<USER> _USER;

        #endregion
        #region Методы для AddTo
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet COURSE. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToCOURSE(COURSE cOURSE)
        {
            // AddObject puts the entity in the Added state and saves nothing until SaveChanges.
            // Adding an entity that belongs to another context throws.
            base.AddObject("COURSE", cOURSE);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet FILE. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToFILE(FILE fILE)
        {
            // Related entities reachable through navigation properties are added along with it.
            base.AddObject("FILE", fILE);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet GROUP. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToGROUP(GROUP gROUP)
        {
            // The name passed must match the GROUP entity set name, just as in CreateObjectSet.
            base.AddObject("GROUP", gROUP);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet HOMEWORK. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToHOMEWORK(HOMEWORK hOMEWORK)
        {
            // A new HOMEWORK must already have USERID, TITLE and DEADLINE set, or SaveChanges
            // fails on the required columns.
            base.AddObject("HOMEWORK", hOMEWORK);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet HOMEWORKDONE. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToHOMEWORKDONE(HOMEWORKDONE hOMEWORKDONE)
        {
            // Adds a submission in the Added state, saved on the next SaveChanges.
            base.AddObject("HOMEWORKDONE", hOMEWORKDONE);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet LOG. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToLOG(LOG lOG)
        {
            // Adds a log entry in the Added state, saved on the next SaveChanges.
            base.AddObject("LOG", lOG);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet MESSAGE. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToMESSAGE(MESSAGE mESSAGE)
        {
            // Adds a message in the Added state, saved on the next SaveChanges.
            base.AddObject("MESSAGE", mESSAGE);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet RESULT. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToRESULT(RESULT rESULT)
        {
            // Adds a result in the Added state, saved on the next SaveChanges.
            base.AddObject("RESULT", rESULT);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet SUBJECT. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToSUBJECT(SUBJECT sUBJECT)
        {
            // Adds a subject in the Added state, saved on the next SaveChanges.
            base.AddObject("SUBJECT", sUBJECT);
        }
    
        /// <summary>
        /// Метод Deprecated для добавления нового объекта в набор ObjectSet USER. Рассмотрите возможность использования метода .Add из ObjectSet.
        /// </summary>
        public void AddToUSER(USER uSER)
        {
            // Adds a user in the Added state, saved on the next SaveChanges.
            base.AddObject("USER", uSER);
        }

        #endregion
    }
}
