/*
 * Lists, adds, edits and deletes one teacher's course rows, with the teacher taken from the id and
 * name query-string values. On every request Page_Load binds the grid to that teacher's rows,
 * before any event handler runs. Editing takes two steps. Button_edit_Command loads one row, keeps
 * its key in HiddenField_tcid and sends the values to the client showEdit script;
 * Button_hd1_Command later reads that hidden field to write the update. The add and update
 * handlers look up the course name from the entered course number, rebind the grid, and report the
 * result through the client msg script.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DataSetTableAdapters;

public partial class Admin_TeacherManage2 : System.Web.UI.Page

{
    /// <summary>
    /// Page_Load reads this from the query string on every request, because page fields are not
    /// kept across postbacks; the add handler stores it and Te_name on each new row.
    /// </summary>
    private string Te_id;
    private string Te_name;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Registers the course-number box as a control that makes an asynchronous (partial)
        // postback.
        ScriptManager1.RegisterAsyncPostBackControl(Textbox_Courseid);
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "pageload", "pageload();", true);

        Te_id = Request.QueryString["id"];
        Te_name = Request.QueryString["name"];
       

        DataSetTableAdapters.Teacher_CourseTableAdapter teacher_CourseTableAdapter = new DataSetTableAdapters.Teacher_CourseTableAdapter();
        // The grid is bound here before any button handler runs; paging reuses this table, and
        // the handlers that change rows bind a fresh read of it.
        GridView_show.DataSource = teacher_CourseTableAdapter.GetDataByTe_id(Te_id);
        GridView_show.DataBind();
    }

    protected void GridView_show_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Only the page index changes here; DataBind reuses the DataSource that Page_Load set
        // earlier in this same request.
        GridView_show.PageIndex = e.NewPageIndex;
        GridView_show.DataBind();
    }

    protected void Button_delete_Command(object sender, CommandEventArgs e)
    {
        DataSetTableAdapters.Teacher_CourseTableAdapter teacher_CourseTableAdapter = new DataSetTableAdapters.Teacher_CourseTableAdapter();
        string tc_id = e.CommandArgument.ToString();
        teacher_CourseTableAdapter.DeleteByTc_id(tc_id);
        GridView_show.DataSource = teacher_CourseTableAdapter.GetDataByTe_id(Te_id);
        GridView_show.DataBind();

    }

    protected void Button_edit_Command(object sender, CommandEventArgs e)
    {
        //click button edit
        //Current row show in text and can change.
        string tc_id = e.CommandArgument.ToString();
        DataSetTableAdapters.Teacher_CourseTableAdapter teacher_CourseTableAdapter = new DataSetTableAdapters.Teacher_CourseTableAdapter();
        // This lookup sits outside any try, so a key that matches no row throws at Rows[0].
        DataRow dataRow = teacher_CourseTableAdapter.GetDataByTc_id(tc_id).Rows[0];
       

        // The hidden field carries the row key to Button_hd1_Command on the next postback.
        HiddenField_tcid.Value = dataRow["TC_id"].ToString();
        Session["Tc_id"] = dataRow["TC_id"].ToString();
       
        

        // Each value is JavaScript-string-encoded so quotes in the data stay inside the
        // single-quoted arguments; the order is key, course number, mode, number, time.
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "showEdit", "showEdit('" + HttpUtility.JavaScriptStringEncode(dataRow["TC_id"].ToString()) + "','" + HttpUtility.JavaScriptStringEncode(dataRow["Course_id"].ToString()) + "', '" + HttpUtility.JavaScriptStringEncode(dataRow["Mode"].ToString()) + "', '" + HttpUtility.JavaScriptStringEncode(dataRow["Number"].ToString()) + "','"  +  HttpUtility.JavaScriptStringEncode(dataRow["Time"].ToString()) + "')", true);
      }

    protected void Button_hd1_Command(object sender, CommandEventArgs e)
    {
        DataSetTableAdapters.Teacher_CourseTableAdapter teacher_CourseTableAdapter = new DataSetTableAdapters.Teacher_CourseTableAdapter();
        string tc_id = HiddenField_tcid.Value;
        string sc_id =Textbox_Courseid.Text;//获得修改课程号
        DataSetTableAdapters.CourseTableAdapter courseTableAdapter = new DataSetTableAdapters.CourseTableAdapter();
        try
        {
            // An unknown course number makes Rows[0] throw inside the try, which shows the failure
            // message.
            DataRow dataRow = courseTableAdapter.GetDataByCourseID(sc_id).Rows[0];
            // Arguments are evaluated before the call, so a number text like "abc" makes
            // Convert.ToInt32 throw and nothing is written; "12" passes 12.
            teacher_CourseTableAdapter.UpdateByTC_ID(Textbox_Courseid.Text, dataRow["Course_name"].ToString(), DropDownList_mode.SelectedItem.Value, Convert.ToInt32(Textbox_number.Text), Textbox_time.Text, tc_id);
            GridView_show.DataSource = teacher_CourseTableAdapter.GetDataByTe_id(Te_id);
            GridView_show.DataBind();
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterClientScriptBlock(this, GetType(), "msg", "msg('添加失败！')", true);
            // Returning here keeps the success message from also being registered.
            return;
        }
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "msg", "msg('添加成功！')", true);

    }

    protected void Textbox_Courseid_TextChanged(object sender, EventArgs e)
    {

    }

    protected void Button_hd2_Click(object sender, EventArgs e)
    {
        string sc_id = Textbox_courseidAdd.Text;
        DataSetTableAdapters.CourseTableAdapter courseTableAdapter = new DataSetTableAdapters.CourseTableAdapter();
        try
        {
            // A course number with no match throws here, before the insert, so no row is added.
            DataRow dataRow = courseTableAdapter.GetDataByCourseID(sc_id).Rows[0];


           
            DataSetTableAdapters.Teacher_CourseTableAdapter teacher_CourseTableAdapter = new DataSetTableAdapters.Teacher_CourseTableAdapter();
            // The last two columns are passed as null.
            teacher_CourseTableAdapter.Insert(Textbox_IDAdd.Text, Textbox_courseidAdd.Text, dataRow["Course_name"].ToString(), Te_id, Te_name, DropDownList_modeAdd.SelectedItem.Value, Convert.ToInt32(Textbox_numberAdd.Text), Textbox_TimeAdd.Text, null, null);
            GridView_show.DataSource = teacher_CourseTableAdapter.GetDataByTe_id(Te_id);
            GridView_show.DataBind();
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterClientScriptBlock(this, GetType(), "msg", "msg('添加失败！')", true);
            return;
        }
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "msg", "msg('添加成功！')", true);
    }

}
