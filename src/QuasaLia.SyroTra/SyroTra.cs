/*
 * Declares plain data shapes: a three-value recommendation enum, project and update models each
 * holding one public string, and an empty member class.
 */
namespace QuasaLia.SyroTra.Common
{
    public enum RecommendCategory
    {
        Alluringproject, Maidroject, Successprojects
    }
}
namespace QuasaLia.SyroTra.Projects
{
    public class ProjectShowModel
    {
        public string Name;
    }
}
namespace QuasaLia.SyroTra.ViewModels
{
    public class UpdateViewModel
    {
        public string Content;
    }
}
namespace QuasaLia.SyroTra.Members
{
    public class Member
    {
    }
}
