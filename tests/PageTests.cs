/*
 * Drives the teacher course page over HTTP against the server that the Site fixture starts, and
 * checks listing, paging, delete, edit, save and add. Each test opens a Browser on one teacher id,
 * then posts forms built from the last HTML it received, and asserts on grid cells or on script
 * calls in the answer. All tests share one server and database through IClassFixture, so no test
 * may rely on rows another test changes.
 */
using Xunit;

// One test a job of the page, each on rows of its own, through full postbacks as a browser sends them.
public class PageTests(Site site) : IClassFixture<Site>
{
    /// <summary>
    /// The URL ends in "id=", so Open("T1") lists teacher T1; the first GET supplies the form that
    /// later posts send back.
    /// </summary>
    Browser Open(string teacher)
    {
        var page = new Browser(site.Url + teacher);
        page.Get();
        return page;
    }

    [Fact]
    public void ListShowsOnlyThatTeachersRows()
    {
        // T1 seeds TC1 to TC4, so TC1 shows and T2's TC5 must not.
        string html = Open("T1").Html;
        Assert.Contains("<td>TC1</td>", html);
        Assert.DoesNotContain("<td>TC5</td>", html);
    }

    [Fact]
    public void PagingShowsTheRest()
    {
        // T2 has six rows, and the sixth is not on the first page.
        var page = Open("T2");
        Assert.DoesNotContain("<td>TC10</td>", page.Html);
        // Sets the same two fields that a pager link's __doPostBack call posts.
        page.Post("__EVENTTARGET", "GridView_show", "__EVENTARGUMENT", "Page$2");
        Assert.Contains("<td>TC10</td>", page.Html);
        Assert.DoesNotContain("<td>TC5</td>", page.Html);
    }

    [Fact]
    public void DeleteRemovesTheRow()
    {
        var page = Open("T1");
        // Posts the delete button's name, found in TC4's row, with its text, as a click does.
        page.Post(page.Button("TC4", "Button_delete"), "删除");
        Assert.DoesNotContain("<td>TC4</td>", page.Html);
        // A fresh GET proves the row left the database, not only the rendered grid.
        Assert.DoesNotContain("<td>TC4</td>", page.Get());
    }

    [Fact]
    public void EditSendsTheRowToShowEdit()
    {
        var page = Open("T1");
        page.Post(page.Button("TC3", "Button_edit"), "修改");
        // Seed row TC3 gives course C01, Number 40 + 3 = 43 and time 周3.
        Assert.Contains("showEdit('TC3','C01', '必修', '43','周3')", page.Html);
    }

    [Fact]
    public void SaveUpdatesTheRowOrLeavesIt()
    {
        var page = Open("T1");
        page.Post(page.Button("TC2", "Button_edit"), "修改");
        page.Post("Textbox_Courseid", "C03", "Textbox_number", "50", "Textbox_time", "周五", "Button_hd1", "保存");
        Assert.Contains("msg('添加成功！')", page.Html);
        // The course name is shown for C03, so it is read from that course rather than posted.
        Assert.Contains("<td>TC2</td><td>C03</td><td>计算机网络</td><td>必修</td><td>50</td><td>周五</td>", page.Html);
        // Saved once the session has expired: the page itself names the row being edited.
        var expired = new Browser(site.Url + "T1") { Html = page.Html };
        // A new Browser has its own HttpClient and so no session cookie; only the copied HTML
        // identifies the row.
        expired.Post("Textbox_number", "51", "Button_hd1", "保存");
        Assert.Contains("<td>TC2</td><td>C03</td><td>计算机网络</td><td>必修</td><td>51</td><td>周五</td>", expired.Html);
        page.Post("Textbox_Courseid", "C01", "Textbox_number", "x", "Button_hd1", "保存");
        Assert.Contains("msg('添加失败！')", page.Html);
        page.Post("Textbox_Courseid", "C99", "Textbox_number", "52", "Button_hd1", "保存");
        Assert.Contains("msg('添加失败！')", page.Html);
        // After a non-numeric number and an unknown course both fail, the row still holds the
        // values saved by the expired post.
        Assert.Contains("<td>TC2</td><td>C03</td><td>计算机网络</td><td>必修</td><td>51</td><td>周五</td>", page.Get());
    }

    [Fact]
    public void AddInsertsARowOnce()
    {
        var page = Open("T1");
        string[] add = ["Textbox_IDAdd", "TC11", "Textbox_courseidAdd", "C02", "Textbox_numberAdd", "30", "Textbox_TimeAdd", "周日", "Button_hd2", "添加"];
        page.Post(add);
        Assert.Contains("msg('添加成功！')", page.Html);
        Assert.Contains("<td>TC11</td><td>C02</td><td>操作系统</td>", page.Html);
        // Posting the same TC11 again must fail, so the id can be added only once.
        page.Post(add);
        Assert.Contains("msg('添加失败！')", page.Html);
        page.Post("Textbox_IDAdd", "TC12", "Textbox_courseidAdd", "C99", "Button_hd2", "添加");
        Assert.Contains("msg('添加失败！')", page.Html);
    }
}
