<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TeacherManage2.aspx.cs" Inherits="Admin_TeacherManage2" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>教师授课管理</title>
    <script type="text/javascript">
        function showEdit(tcid, courseid, mode, number, time) {
            document.getElementById("Textbox_ID").value = tcid;
            document.getElementById("Textbox_Courseid").value = courseid;
            document.getElementById("DropDownList_mode").value = mode;
            document.getElementById("Textbox_number").value = number;
            document.getElementById("Textbox_time").value = time;
            document.getElementById("editBox").style.display = "block";
        }

        function msg(text) {
            alert(text);
        }

        // An update redraws the edit box hidden: show it again while a row is being edited.
        function pageload() {
            var tcid = document.getElementById("HiddenField_tcid");
            if (tcid && tcid.value)
                document.getElementById("editBox").style.display = "block";
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:GridView ID="GridView_show" runat="server" AutoGenerateColumns="False" AllowPaging="True" PageSize="5"
                    OnPageIndexChanging="GridView_show_PageIndexChanging">
                    <Columns>
                        <asp:BoundField DataField="TC_id" HeaderText="编号" />
                        <asp:BoundField DataField="Course_id" HeaderText="课程号" />
                        <asp:BoundField DataField="Course_name" HeaderText="课程名" />
                        <asp:BoundField DataField="Mode" HeaderText="类型" />
                        <asp:BoundField DataField="Number" HeaderText="人数" />
                        <asp:BoundField DataField="Time" HeaderText="时间" />
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:Button ID="Button_edit" runat="server" Text="修改" CommandArgument='<%# Eval("TC_id") %>' OnCommand="Button_edit_Command" />
                                <asp:Button ID="Button_delete" runat="server" Text="删除" CommandArgument='<%# Eval("TC_id") %>' OnCommand="Button_delete_Command" />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:ObjectDataSource ID="ObjectDataSource_TC" runat="server" TypeName="DataSetTableAdapters.Teacher_CourseTableAdapter" SelectMethod="GetDataByTe_id">
                    <SelectParameters>
                        <asp:QueryStringParameter Name="Te_id" QueryStringField="id" Type="String" />
                    </SelectParameters>
                </asp:ObjectDataSource>
                <asp:HiddenField ID="HiddenField_tcid" runat="server" />

                <div id="editBox" style="display: none">
                    <h3>修改</h3>
                    编号 <asp:TextBox ID="Textbox_ID" runat="server" ReadOnly="True" />
                    课程号 <asp:TextBox ID="Textbox_Courseid" runat="server" AutoPostBack="True" OnTextChanged="Textbox_Courseid_TextChanged" />
                    类型 <asp:UpdatePanel ID="UpdatePanel3" runat="server">
                        <ContentTemplate>
                            <asp:DropDownList ID="DropDownList_mode" runat="server">
                                <asp:ListItem>必修</asp:ListItem>
                                <asp:ListItem>选修</asp:ListItem>
                            </asp:DropDownList>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                    人数 <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                        <ContentTemplate>
                            <asp:TextBox ID="Textbox_number" runat="server" />
                        </ContentTemplate>
                    </asp:UpdatePanel>
                    时间 <asp:TextBox ID="Textbox_time" runat="server" />
                    <asp:Button ID="Button_hd1" runat="server" Text="保存" OnCommand="Button_hd1_Command" />
                </div>

                <h3>添加</h3>
                编号 <asp:TextBox ID="Textbox_IDAdd" runat="server" />
                课程号 <asp:TextBox ID="Textbox_courseidAdd" runat="server" />
                类型 <asp:UpdatePanel ID="UpdatePanel4" runat="server">
                    <ContentTemplate>
                        <asp:DropDownList ID="DropDownList_modeAdd" runat="server">
                            <asp:ListItem>必修</asp:ListItem>
                            <asp:ListItem>选修</asp:ListItem>
                        </asp:DropDownList>
                    </ContentTemplate>
                </asp:UpdatePanel>
                人数 <asp:UpdatePanel ID="UpdatePanel5" runat="server">
                    <ContentTemplate>
                        <asp:TextBox ID="Textbox_numberAdd" runat="server" />
                    </ContentTemplate>
                </asp:UpdatePanel>
                时间 <asp:TextBox ID="Textbox_TimeAdd" runat="server" />
                <asp:Button ID="Button_hd2" runat="server" Text="添加" OnClick="Button_hd2_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
