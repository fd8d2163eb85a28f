/*
 * Shows one computer's record on the first request, but only when the session holds a Login value;
 * otherwise the visitor is sent to employees.aspx. An id in the query string swaps the first info
 * table for the second, fills it through a LINQ to SQL query and sets the modify and delete
 * buttons from session values. The print buttons and the language link are set up on every
 * request, postbacks included.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

public partial class Computer : System.Web.UI.Page
	{
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			if (!IsPostBack)
			{
				// Response.Redirect with only a URL ends the response, so nothing below runs for a
				// visitor without a Login.
				if (Session["Login"] == null)
					Response.Redirect("employees.aspx");
				if (Request.QueryString["id"] != null)
				{
					table_computer_info1.Visible = false;
					table_computer_info2.Visible = true;
					int id;
					// A non-numeric id such as ?id=abc skips loading but still shows the second
					// table, left empty, and configures the buttons.
					if (Int32.TryParse(Request.QueryString["id"], out id))
						LoadData(id);
					ConfigureButtons();
				}
				MultiViewComputer.ActiveViewIndex = 0;
				LabelDateTime2.Text = DateTime.Now.ToLongDateString();
			}
			ButtonPrintReportInfo1.Attributes.Add("onclick", "printScreen();");
			ButtonPrintReportInfo2.Attributes.Add("onclick", "printScreen();");
			if (Session["IECurrentLang"] != null)
			{
				// Only the first two letters are compared: a value of hy-AM shows
				// LinkButtonInfoEN, and anything else shows LinkButtonInfoHY.
				if (Session["IECurrentLang"].ToString().Substring(0, 2) == "hy")
					LinkButtonInfoEN.Visible = true;
				else
					LinkButtonInfoHY.Visible = true;
			}
			else
        if (Convert.ToString(CultureInfo.CurrentCulture).Substring(0, 2) == "hy")
					LinkButtonInfoEN.Visible = true;
				else
					LinkButtonInfoHY.Visible = true;
			Session.LCID = LCID;
		}
		
		void ConfigureButtons()
		{
			bool admin = (Session["Login"] != null && Session["Login"].ToString() == "Administrator");
			// When IntegratedSecurity is set it replaces the Login test: an Administrator login
			// with IntegratedSecurity "No" hides both buttons.
			if (Session["IntegratedSecurity"] != null)
				admin = Session["IntegratedSecurity"].ToString() == "Yes";
			ButtonModifyComputer.Visible = admin;
			ButtonDeleteComputer.Visible = admin;
		}
		
		void LoadData(int id)
		{
			DataClasses1DataContext dc = new DataClasses1DataContext();
			FillComputerData(dc, id);
			FillToolBarData(dc);
		}
	}
	
	partial class Computer
	{
		void FillComputerData(DataClasses1DataContext dc, int id)
		{
			// Status, department, user, brand and model are inner joins, so a computer missing any
			// of them yields no row; processor, RAM, disk, video card, OS and location are left
			// joins that leave their member null. FirstOrDefault keeps one match.
			var q = (from c in dc.computers
												join s in dc.statuses on c.st_id equals s.st_id
												join d in dc.departments on c.dep_id equals d.dep_id
												join u in dc.users on c.us_id equals u.us_id
												join b in dc.brands on c.brand_id equals b.brand_id
												join m in dc.models on c.model_id equals m.model_id
												from p in dc.processors.Where(p => p.proc_id == c.proc_id).DefaultIfEmpty()
												from r in dc.rams.Where(r => r.ram_id == c.ram_id).DefaultIfEmpty()
												from h in dc.harddisks.Where(h => h.hdd_id == c.hdd_id).DefaultIfEmpty()
												from v in dc.videocards.Where(v => v.video_id == c.video_id).DefaultIfEmpty()
												from o in dc.osystems.Where(o => o.os_id == c.os_id).DefaultIfEmpty()
												from l in dc.locations.Where(l => l.loc_id == c.loc_id).DefaultIfEmpty()
												where c.com_id == id
												select new { c, s, d, u, b, m, p, r, h, v, o, l }).FirstOrDefault();
			if (q == null)
				return;
			// The labels built without a resource key get their text here from user and department
			// fields.
			LabelUserItem1.Text = q.u.us_fullname;
			UserItem1.Text = q.d.dep_name;
			Number.Text = Convert.ToString(q.c.com_number);
			LabelUserItem2.Text = q.u.us_login;
			Email.Text = q.u.us_email;
			LabelUserItem3.Text = q.u.us_ipphone;
			UserItem3.Text = q.u.us_intphone;
			Profession.Text = q.u.us_profession;
			// This is fixed text, not a resource lookup, so it does not change with the culture.
			LabelUserItem4.Text = "Կցորդ";
			UserItem4.Text = q.u.us_appendix;
			Department.Text = q.d.dep_name;
			Phone1.Text = q.d.dep_phone1;
			LabelCodes.Text = "IP/Ներքին կոդեր";
			Phone2.Text = q.d.dep_codephone1;
			Phone3.Text = q.d.dep_phone2;
			Phone4.Text = q.d.dep_intphone;
			Phone5.Text = q.d.dep_codephone2;
		}
	}
