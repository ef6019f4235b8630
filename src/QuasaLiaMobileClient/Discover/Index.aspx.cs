/*
 * Fills the discovery page on its first load with a project count, three recent project updates,
 * and three projects from each of three recommendation categories. The data comes from the
 * data-layer classes and is handed to user controls. The updates are set before the recommendation
 * check, so they still show when the recommendation lists are too short.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using QuasaLia.TELLALOR.Common;
using QuasaLia.SyroTra.Common;
using QuasaLia.TELLALOR.Projects;
using QuasaLia.SyroTra.Projects;
using QuasaLia.SyroTra.Members;
using QuasaLia.SyroTra.ViewModels;
using QuasaLia.TELLALOR.Members;
public partial class Discover_Index : System.Web.UI.Page
{
    Category categoryDAL = new Category();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Data is only loaded on the first request; postbacks skip all of this.
        if (!IsPostBack)
        {
            this.Title = "发现英雄之旅 - 云帆"; 
            ShowLast3ProjectUpdate();

            QuasaLia.TELLALOR.Projects.Project dal = new Project();
            lblProjectCount.Text = dal.GetCount("").ToString();
          
            List<ProjectShowModel> projectrec = dal.GetProjectShowModelListByRecommendCategory(RecommendCategory.Alluringproject.ToString());
            List<ProjectShowModel> prohot = dal.GetProjectShowModelListByRecommendCategory(RecommendCategory.Maidroject.ToString());
            List<ProjectShowModel> prosucceed = dal.GetProjectShowModelListByRecommendCategory(RecommendCategory.Successprojects.ToString());

            // 数据不足3个 不显示
            if (projectrec.Count < 3 || prohot.Count < 3 || prosucceed.Count < 3)
            {
                // Returning here before any assignment means a single short list blanks all nine
                // project controls; for example, counts 5, 2 and 4 leave every one of them unset.
                return;
            }
            // Only the first three entries of each list are shown, and any extra entries are
            // ignored.
            UCRecProject1.Project = projectrec[0];
            UCRecProject2.Project = projectrec[1];
            UCRecProject3.Project = projectrec[2];

            UCHotProject1.Project = prohot[0];
            UCHotProject2.Project = prohot[1];
            UCHotProject3.Project = prohot[2];


            UCSucceedProject1.Project = prosucceed[0];
            UCSucceedProject2.Project = prosucceed[1];
            UCSucceedProject3.Project = prosucceed[2];
        }
    }


    private void ShowLast3ProjectUpdate()
    {
        ProjectUpdate dbProjectUpdate = new ProjectUpdate();
        List<UpdateViewModel> list = dbProjectUpdate.GetUpdateList(1, 3);
        // Exactly three updates are required; a null list, or one with any other count, leaves all
        // three update controls unset.
        if (list != null && list.Count == 3)
        {
            UCRecentUpdate1.UpdateViewModel = list[0];
            UCRecentUpdate2.UpdateViewModel = list[1];
            UCRecentUpdate3.UpdateViewModel = list[2];
        }

    }
}
