namespace HWmanagementClient.HWManager {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="UserModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class UserModel {
        [DataMember] public string Email { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Neptun { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public int Rank { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SubjectModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class SubjectModel {
        [DataMember] public string name { get; set; }
        [DataMember] public string neptun { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="CourseModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class CourseModel {
        [DataMember] public int id { get; set; }
        [DataMember] public string semester { get; set; }
        [DataMember] public string subjectid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="HomeworkModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class HomeworkModel {
        [DataMember] public int courseid { get; set; }
        [DataMember] public System.DateTime deadline { get; set; }
        [DataMember] public int fileid { get; set; }
        [DataMember] public int id { get; set; }
        [DataMember] public string shortdesc { get; set; }
        [DataMember] public string title { get; set; }
        [DataMember] public string userid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="FileModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class FileModel {
        [DataMember] public int id { get; set; }
        [DataMember] public string name { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ResultModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class ResultModel {
        [DataMember] public string comment { get; set; }
        [DataMember] public int grade { get; set; }
        [DataMember] public int homeworkid { get; set; }
        [DataMember] public int id { get; set; }
        [DataMember] public string userid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="MessageModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class MessageModel {
        [DataMember] public int id { get; set; }
        [DataMember] public bool is_read { get; set; }
        [DataMember] public string messageBody { get; set; }
        [DataMember] public string receiver { get; set; }
        [DataMember] public string sender { get; set; }
        [DataMember] public string subject { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="LogModel", Namespace="http://schemas.datacontract.org/2004/07/HWmanagementServer")]
    public partial class LogModel {
        [DataMember] public string action { get; set; }
        [DataMember] public System.DateTime date { get; set; }
        [DataMember] public int id { get; set; }
        [DataMember] public string userid { get; set; }
    }
    
    /// <summary>
    /// The client of the service Manager, made from the endpoint of its contract in the configuration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ManagerClient : ClientBase<HWmanagementClient.HWManager.Manager>, HWmanagementClient.HWManager.Manager {
        
        public ManagerClient() {
        }
        
        public void AddNewUser(HWmanagementClient.HWManager.UserModel um) {
            base.Channel.AddNewUser(um);
        }
        
        public void AddNewSubject(HWmanagementClient.HWManager.SubjectModel sm) {
            base.Channel.AddNewSubject(sm);
        }
        
        public void AddCourse(string subject, string semester) {
            base.Channel.AddCourse(subject, semester);
        }
        
        public bool LoggingInUser(HWmanagementClient.HWManager.UserModel um) {
            return base.Channel.LoggingInUser(um);
        }
        
        public HWmanagementClient.HWManager.UserModel GetLoggedInUser(string neptun) {
            return base.Channel.GetLoggedInUser(neptun);
        }
        
        public HWmanagementClient.HWManager.SubjectModel[] getSubjects(string user) {
            return base.Channel.getSubjects(user);
        }
        
        public HWmanagementClient.HWManager.ResultModel viewResult(int hwid, string user) {
            return base.Channel.viewResult(hwid, user);
        }
        
        public HWmanagementClient.HWManager.FileModel[] getFiles(int hwid, string user, bool onlyLast) {
            return base.Channel.getFiles(hwid, user, onlyLast);
        }
        
        public HWmanagementClient.HWManager.HomeworkModel[] getTeacherHomeworks(string user, int courseId) {
            return base.Channel.getTeacherHomeworks(user, courseId);
        }
        
        public void postNewHomework(HWmanagementClient.HWManager.HomeworkModel hw, HWmanagementClient.HWManager.FileModel file) {
            base.Channel.postNewHomework(hw, file);
        }
        
        public void writeResult(HWmanagementClient.HWManager.ResultModel res) {
            base.Channel.writeResult(res);
        }
        
        public void addTeacher(string user, string subject) {
            base.Channel.addTeacher(user, subject);
        }
        
        public void removeTeacher(string user, string subject) {
            base.Channel.removeTeacher(user, subject);
        }
        
        public void modifyHomework(HWmanagementClient.HWManager.HomeworkModel hw) {
            base.Channel.modifyHomework(hw);
        }
        
        public void modifyResult(HWmanagementClient.HWManager.ResultModel res) {
            base.Channel.modifyResult(res);
        }
        
        public void deleteHomework(int hwid) {
            base.Channel.deleteHomework(hwid);
        }
        
        public int getGroupOnHw(int hwId) {
            return base.Channel.getGroupOnHw(hwId);
        }
        
        public HWmanagementClient.HWManager.UserModel[] getUsersOnHw(int hwid) {
            return base.Channel.getUsersOnHw(hwid);
        }
        
        public HWmanagementClient.HWManager.HomeworkModel[] getStudentHomeworks(string user, int courseId) {
            return base.Channel.getStudentHomeworks(user, courseId);
        }
        
        public void PostHomework(int hwid, string user, HWmanagementClient.HWManager.FileModel file) {
            base.Channel.PostHomework(hwid, user, file);
        }
        
        public void addStudentToGroup(string student, int group) {
            base.Channel.addStudentToGroup(student, group);
        }
        
        public void removeStudentFromGroup(string student, int group) {
            base.Channel.removeStudentFromGroup(student, group);
        }
        
        public void sendMessage(HWmanagementClient.HWManager.MessageModel msg) {
            base.Channel.sendMessage(msg);
        }
        
        public HWmanagementClient.HWManager.MessageModel[] getMessages(string user) {
            return base.Channel.getMessages(user);
        }
        
        public void setRead(int msg_id, bool read) {
            base.Channel.setRead(msg_id, read);
        }
        
        public HWmanagementClient.HWManager.UserModel[] getAllUser() {
            return base.Channel.getAllUser();
        }
        
        public HWmanagementClient.HWManager.LogModel[] getLogs() {
            return base.Channel.getLogs();
        }
        
        public HWmanagementClient.HWManager.CourseModel[] getCourses(string subject) {
            return base.Channel.getCourses(subject);
        }
        
        public HWmanagementClient.HWManager.SubjectModel[] getAllSubjects() {
            return base.Channel.getAllSubjects();
        }
        
        public HWmanagementClient.HWManager.UserModel[] getTeachers(string subjectId) {
            return base.Channel.getTeachers(subjectId);
        }
        
        public string getFileName(int fileId) {
            return base.Channel.getFileName(fileId);
        }
    }
}
