/*
 * Exposes the homework system as one web service whose operations are grouped by area: admin,
 * person, teacher, student, message, log, subject and file. Each operation passes its arguments
 * unchanged to a static manager class and returns that method's result, so requests go from the
 * client to this class, then to a manager, then to the repository. The class holds no fields;
 * calls share data only through the database and Program's static logger and id lock.
 */
using System;
using System.Collections.Generic;
using HWmanagementDB;
using System.ServiceModel;

namespace HWmanagementServer
{
    /// <summary>
    /// The class itself is the contract, so Program hosts this one type as both contract and
    /// implementation, with no separate interface.
    /// </summary>
    [ServiceContract]
    public class Manager
    {
        // ADMIN SERVICE
        [OperationContract]
        public void AddNewUser(UserModel um)
        {
            AdminManager.AddUser(um);
        }
        [OperationContract]
        public void AddNewSubject(SubjectModel sm)
        {
            AdminManager.AddSubject(sm);
        }
        [OperationContract]
        public void AddCourse(string subject, string semester)
        {
            // Subject and semester arrive as plain strings rather than a CourseModel, so the
            // client supplies no course id here.
            AdminManager.AddCourse(subject, semester);
        }

        // PERSON SERVICE
        [OperationContract]
        public bool LoggingInUser(UserModel um)
        {
            // Returns only whether the Neptun code and password pass the check; the user record
            // itself comes from GetLoggedInUser.
            return PersonMgr.checkLogin(um.Neptun, um.Password);
        }

        [OperationContract]
        public UserModel GetLoggedInUser(string neptun)
        {
            return PersonMgr.getUserbyNeptun(neptun);
        }

        [OperationContract]
        public List<SubjectModel> getSubjects(String user)
        {
            return PersonMgr.getSubjects(user);
        }

        [OperationContract]
        public ResultModel viewResult(int hwid, String user)
        {
            return PersonMgr.viewResult(hwid, user);
        }

        [OperationContract]
        public List<FileModel> getFiles(int hwid, String user, bool onlyLast)
        {
            // Grouped with the person operations but served by TeacherMgr; onlyLast is passed
            // through for that method to interpret.
            return TeacherMgr.getFiles(hwid, user, onlyLast);
        }

        // TEACHER SERVICE

        [OperationContract]
        public List<HomeworkModel> getTeacherHomeworks(string user, int courseId)
        {
            return TeacherMgr.getTeacherHomeworks(user, courseId);
        }
        [OperationContract]
        public void postNewHomework(HomeworkModel hw, FileModel file)
        {
            // The homework and its attached file arrive together in one call, and TeacherMgr
            // decides how both are stored.
            TeacherMgr.postNewHomework(hw, file);
        }
      
        [OperationContract]
        public void writeResult(ResultModel res)
        {
            TeacherMgr.writeResult(res);
        }
        [OperationContract]
        public void addTeacher(String user, String subject)
        {
            TeacherMgr.addTeacher(user, subject);
        }
        [OperationContract]
        public void removeTeacher(String user, String subject)
        {
            TeacherMgr.removeTeacher(user, subject);
        }
        [OperationContract]
        public void modifyHomework(HomeworkModel hw)
        {
            TeacherMgr.modifyHomework(hw);
        }
        [OperationContract]
        public void modifyResult(ResultModel res)
        {
            TeacherMgr.modifyResult(res);
        }
        [OperationContract]
        public void deleteHomework(int hwid)
        {
            TeacherMgr.deleteHomework(hwid);
        }
        [OperationContract]
        public int getGroupOnHw(int hwId)
        {
            return TeacherMgr.getGroupOnHw(hwId);
        }

        // STUDENT SERVICE

        public static List<UserModel> getStudentsOnSubject(string subjId)
        {
            // This method is static and has no OperationContract attribute, so the service
            // contract does not expose it; only server code can call it.
            return StudentMgr.getStudentsOnSubject(subjId);
        }

        [OperationContract]
        public List<UserModel> getUsersOnHw(int hwid)
        {
            return StudentMgr.getUsersOnHw(hwid);
        }

        [OperationContract]
        public List<HomeworkModel> getStudentHomeworks(String user, int courseId)
        {
            return StudentMgr.getStudentHomeworks(user, courseId);
        }
        [OperationContract]
        public void PostHomework(int hwid, String user, FileModel file)
        {
            // The homework id and user name identify the submission, while the file itself travels
            // inside the FileModel.
            StudentMgr.PostHomework(hwid, user, file);
        }
      
        [OperationContract]
        public void addStudentToGroup(String student, int group)
        {
            StudentMgr.addStudentToGroup(student, group);
        }
        [OperationContract]
        public void removeStudentFromGroup(String student, int group)
        {
            StudentMgr.removeStudentFromGroup(student, group);
        }

        // MESSAGE SERVICE

        [OperationContract]
        public void sendMessage(MessageModel msg)
        {
            MessageMgr.sendMessage(msg);
        }

        [OperationContract]
        public List<MessageModel> getMessages(string user)
        {
            return MessageMgr.getMessages(user);
        }

        [OperationContract]
        public void setRead(int msg_id, bool read)
        {
            MessageMgr.setRead(msg_id, read);
        }

        [OperationContract]
        public List<UserModel> getAllUser()
        {
            return MessageMgr.getAllUser();
        }

        // LOG SERVICE

        [OperationContract]
        public List<LogModel> getLogs()
        {
            // Reads through the process-wide logger, so it depends on Main having set Program.log
            // before the host opened.
            return Program.log.getLogs();
        }

        // SUBJECT SERVICE
        [OperationContract]
        public List<CourseModel> getCourses(string subject)
        {
            return SubjectMgr.getCourses(subject);
        }

        [OperationContract]
        public List<SubjectModel> getAllSubjects()
        {
            return SubjectMgr.getAllSubjects();
        }

        [OperationContract]
        public List<UserModel> getTeachers(String subjectId)
        {
            return SubjectMgr.getTeachers(subjectId);
        }

        // FILE SERVICE
        [OperationContract]
        public String getFileName(int fileId)
        {
            // Any failure in the lookup reaches the client as FileMgr's generic exception, not the
            // original error.
            return FileMgr.getFileName(fileId);
        }
       
    }
}
