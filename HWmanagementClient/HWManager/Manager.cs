namespace HWmanagementClient.HWManager {
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HWManager.Manager")]
    public interface Manager {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/AddNewUser", ReplyAction="http://tempuri.org/Manager/AddNewUserResponse")]
        void AddNewUser(HWmanagementClient.HWManager.UserModel um);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/AddNewSubject", ReplyAction="http://tempuri.org/Manager/AddNewSubjectResponse")]
        void AddNewSubject(HWmanagementClient.HWManager.SubjectModel sm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/AddCourse", ReplyAction="http://tempuri.org/Manager/AddCourseResponse")]
        void AddCourse(string subject, string semester);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/LoggingInUser", ReplyAction="http://tempuri.org/Manager/LoggingInUserResponse")]
        bool LoggingInUser(HWmanagementClient.HWManager.UserModel um);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/GetLoggedInUser", ReplyAction="http://tempuri.org/Manager/GetLoggedInUserResponse")]
        HWmanagementClient.HWManager.UserModel GetLoggedInUser(string neptun);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getSubjects", ReplyAction="http://tempuri.org/Manager/getSubjectsResponse")]
        HWmanagementClient.HWManager.SubjectModel[] getSubjects(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/viewResult", ReplyAction="http://tempuri.org/Manager/viewResultResponse")]
        HWmanagementClient.HWManager.ResultModel viewResult(int hwid, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getFiles", ReplyAction="http://tempuri.org/Manager/getFilesResponse")]
        HWmanagementClient.HWManager.FileModel[] getFiles(int hwid, string user, bool onlyLast);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getTeacherHomeworks", ReplyAction="http://tempuri.org/Manager/getTeacherHomeworksResponse")]
        HWmanagementClient.HWManager.HomeworkModel[] getTeacherHomeworks(string user, int courseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/postNewHomework", ReplyAction="http://tempuri.org/Manager/postNewHomeworkResponse")]
        void postNewHomework(HWmanagementClient.HWManager.HomeworkModel hw, HWmanagementClient.HWManager.FileModel file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/writeResult", ReplyAction="http://tempuri.org/Manager/writeResultResponse")]
        void writeResult(HWmanagementClient.HWManager.ResultModel res);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/addTeacher", ReplyAction="http://tempuri.org/Manager/addTeacherResponse")]
        void addTeacher(string user, string subject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/removeTeacher", ReplyAction="http://tempuri.org/Manager/removeTeacherResponse")]
        void removeTeacher(string user, string subject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/modifyHomework", ReplyAction="http://tempuri.org/Manager/modifyHomeworkResponse")]
        void modifyHomework(HWmanagementClient.HWManager.HomeworkModel hw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/modifyResult", ReplyAction="http://tempuri.org/Manager/modifyResultResponse")]
        void modifyResult(HWmanagementClient.HWManager.ResultModel res);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/deleteHomework", ReplyAction="http://tempuri.org/Manager/deleteHomeworkResponse")]
        void deleteHomework(int hwid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getGroupOnHw", ReplyAction="http://tempuri.org/Manager/getGroupOnHwResponse")]
        int getGroupOnHw(int hwId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getUsersOnHw", ReplyAction="http://tempuri.org/Manager/getUsersOnHwResponse")]
        HWmanagementClient.HWManager.UserModel[] getUsersOnHw(int hwid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getStudentHomeworks", ReplyAction="http://tempuri.org/Manager/getStudentHomeworksResponse")]
        HWmanagementClient.HWManager.HomeworkModel[] getStudentHomeworks(string user, int courseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/PostHomework", ReplyAction="http://tempuri.org/Manager/PostHomeworkResponse")]
        void PostHomework(int hwid, string user, HWmanagementClient.HWManager.FileModel file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/addStudentToGroup", ReplyAction="http://tempuri.org/Manager/addStudentToGroupResponse")]
        void addStudentToGroup(string student, int group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/removeStudentFromGroup", ReplyAction="http://tempuri.org/Manager/removeStudentFromGroupResponse")]
        void removeStudentFromGroup(string student, int group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/sendMessage", ReplyAction="http://tempuri.org/Manager/sendMessageResponse")]
        void sendMessage(HWmanagementClient.HWManager.MessageModel msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getMessages", ReplyAction="http://tempuri.org/Manager/getMessagesResponse")]
        HWmanagementClient.HWManager.MessageModel[] getMessages(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/setRead", ReplyAction="http://tempuri.org/Manager/setReadResponse")]
        void setRead(int msg_id, bool read);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getAllUser", ReplyAction="http://tempuri.org/Manager/getAllUserResponse")]
        HWmanagementClient.HWManager.UserModel[] getAllUser();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getLogs", ReplyAction="http://tempuri.org/Manager/getLogsResponse")]
        HWmanagementClient.HWManager.LogModel[] getLogs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getCourses", ReplyAction="http://tempuri.org/Manager/getCoursesResponse")]
        HWmanagementClient.HWManager.CourseModel[] getCourses(string subject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getAllSubjects", ReplyAction="http://tempuri.org/Manager/getAllSubjectsResponse")]
        HWmanagementClient.HWManager.SubjectModel[] getAllSubjects();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getTeachers", ReplyAction="http://tempuri.org/Manager/getTeachersResponse")]
        HWmanagementClient.HWManager.UserModel[] getTeachers(string subjectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Manager/getFileName", ReplyAction="http://tempuri.org/Manager/getFileNameResponse")]
        string getFileName(int fileId);
    }
}
