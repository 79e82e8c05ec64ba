/*
 * Short-backed enums for status messages, page identifiers, activity and block states, employee
 * progress and index-list actions. The controller calls ToString on StatusMsg members to fill the
 * status field of ResultMessage, so renaming a member changes the text sent to clients.
 */
namespace ZaltaNia.Models
{
    public enum StatusMsg : short
    {
        Success = 1,
        Error = 2,
        Warning = 3,
        Info = 4
    }
    public enum PageMasterShort : short
    {
        MbGrades = 1,
        MbEmpSemister = 2,
        MbSemister = 3,
        MbEmpStatus = 4,
        MbEmp = 5,
        FileType = 6,
        FileMaster = 7,
        Files = 8,
        EccPendingStatus = 9,
        EmpCertRemarks = 10,
        EmpCertCoursePending = 11,
        CustomReportDetails = 12
    }
    public enum ActiveStatus : short
    {
        Active = 1,
        NotActive = 2,
        NotBlock = 3,
        Block = 4
    }
    public enum EmployeeStatus : short
    {
        Pending = 1,
        Student = 2,
        Graduation = 3
    }
    public enum IndexActionEnum : short
    {
        DeleteAll = 1,
        Delete = 2,
        Block = 3,
        Search = 4
    }
}
