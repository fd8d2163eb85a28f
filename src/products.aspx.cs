/*
 * Builds and shows a per-product software report: Page_Load assembles one SQL text from session
 * filters, query-string options and the GLOBAL.m_nCustomer setting, then hands it to
 * ObjectDataSource1 as the "sQuery" select parameter and binds GridView1. The query starts as a
 * select of computer ids, collects where-clause filters, and then has its select list swapped for
 * the aggregate report columns. During binding, GridView1_RowCreated hides columns by customer and
 * report type. GridView1_RowDataBound rewrites the DISALLOWED label, colours cell 11 and counts
 * rows into hiddenSum1 and hiddenSum2, which Page_Load reads after DataBind to add totals to the
 * title. Button_Export_Click rebinds every row onto one page, exports it, then restores paging.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Products : BasePage
{
	/// <summary>
	/// Report variant taken from the "Type" query string on every load; GridView1_RowDataBound
	/// reads it during binding to spot the type 200 report.
	/// </summary>
	private int nType;
	private int nNoFilter;
	private int nDisallowed;

	protected void Page_Load(object sender, EventArgs e)
	{
		// A status of 0 sends the visitor to Default.aspx; Response.Redirect(string) ends the
		// response, so nothing below runs for them.
		int nStatus = GLOBAL.GetObjectInt(Session["UserStatus"]);
		if (nStatus == 0)
		{
			Response.Redirect("Default.aspx");
		}

		int nIsHead = GLOBAL.GetObjectInt(Session["IsHead"]);
		int nIsDelegate = GLOBAL.GetObjectInt(Session["IsDelegate"]);
		int nAdmin = GLOBAL.GetObjectInt(Session["Admin"]);
		int nCoordinator = GLOBAL.GetObjectInt(Session["IsCoordinator"]);

		nDisallowed = GLOBAL.GetObjectInt(Request.QueryString["Disallowed"]);
		nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
		nNoFilter = GLOBAL.GetObjectInt(Request.QueryString["NoFilter"]);

		Session["Send1"] = 0;

		// Only on the first request with NoFilter set: the session filters are cleared, and
		// ReportFilter is rebuilt from an empty string by GLOBAL.AddProductsFilter. The query
		// assembled below then picks up these fresh values.
		if (nNoFilter > 0 && !IsPostBack)
		{
			Session["ComputersFilter"] = "";
			Session["ReportFilter2"] = "";
            Session["ReportFilter"] = "";
            Session["Back"] = "";
   
            String sReportFilter = "";
			GLOBAL.AddProductsFilter(ref sReportFilter);
			Session["ReportFilter"] = sReportFilter;
		}

		// Type 200 is the one report open to a logged-in user with none of the head, admin,
		// coordinator or delegate flags.
		if (nIsHead == 0 && nAdmin == 0 && nCoordinator == 0 && nIsDelegate == 0 && nType != 200)
		{
			Response.Redirect("Default.aspx");
		}

		int nLogUserID = GLOBAL.GetObjectInt(Session["UserID"]);

        // Runs on every request, postbacks included, not only the first load.
        if( GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO )
        {
            HyperLink_Back.Visible = false;
            LabelTitle.Visible = false;
            GridView1.BorderWidth = 0;
            GridView1.HeaderStyle.BackColor = Color.FromArgb(196, 196, 196);
            GridView1.RowStyle.BackColor = Color.FromArgb(243, 243, 243);
        }

		if (!IsPostBack)
		{
			Button_Print.Attributes.Add("onclick", "myprint();");

			if( GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX )
			{
				GridView1.AlternatingRowStyle.BackColor = Color.FromArgb( 230, 230, 230 );
			}

			// Saves this page's URL, query string included, in Session["Back"]; this overwrites
			// the empty value set by the NoFilter branch.
			Session["Back"] = Request.Url.ToString();

			String sFilter = "";

			// Both base queries select only the placeholder text "PRODUCTINST_COMPUTER_ID as
			// PRODUCTINST_COMPUTER_ID", which is later replaced by the report columns. The
			// CUSTOMER_MILABEX form also joins the profile views s1, s3 and s5, because its
			// DISALLOWED expression counts s1 and s5. It drops products found in the s3 view and
			// products with PRODUCT_PLATFORM 3.
			if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
			{
				sFilter = " select PRODUCTINST_COMPUTER_ID as PRODUCTINST_COMPUTER_ID from TProductInst p " +
					" inner join vProduct on PRODUCT_ID = PRODUCTINST_PRODUCT_ID" +
					" inner join vManufacturer on MANUFACTURER_ID = PRODUCT_MANUFACTURER_ID " +
					" inner join TComputer on COMPUTER_ID = PRODUCTINST_COMPUTER_ID " +
					" left join TLicense on LICENSE_STATUS = 1 and LICENSE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID " +
					" left join vProductCategory on PRODUCTCATEGORY_ID = PRODUCT_CATEGORY " +
					" left join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING " +
					" left join TUninstallation u on u.UNINSTALLATION_PRODUCT_ID = PRODUCT_ID and u.UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and " + GLOBAL.MakeBitand("u.UNINSTALLATION_TYPE", (int)GLOBAL.UninstallationType.AUTHORIZED, (int)GLOBAL.UninstallationType.UNINSTALL) +
					" left join TUninstallation l on l.UNINSTALLATION_PRODUCT_ID = PRODUCT_ID and l.UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and " + GLOBAL.MakeBitand("l.UNINSTALLATION_TYPE", (int)GLOBAL.UninstallationType.AUTHORIZED, (int)GLOBAL.UninstallationType.AUTHORIZED ) +
					" left join vSwProfileBasic s1 on s1.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
					" left join vSwProfileHidden s3 on s3.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
                    " left join vSwProfileDisableUninstall s5 on s5.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
					" where s3.SWPROFILECONTENT_PRODUCT_ID is null and PRODUCT_PLATFORM <> 3 and PRODUCTINST_ADDITION > 1 " +
					" and (COMPUTER_AUDITING & 2) = 2";
			}
			else
			{
				// Same joins and conditions without the profile views; the u and l joins still
				// feed UNINSTALL_COUNT and LEGALIZED_COUNT.
				sFilter = " select PRODUCTINST_COMPUTER_ID as PRODUCTINST_COMPUTER_ID from TProductInst p " +
					" inner join vProduct on PRODUCT_ID = PRODUCTINST_PRODUCT_ID" +
					" inner join vManufacturer on MANUFACTURER_ID = PRODUCT_MANUFACTURER_ID " +
					" inner join TComputer on COMPUTER_ID = PRODUCTINST_COMPUTER_ID " +
					" left join TLicense on LICENSE_STATUS = 1 and LICENSE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID " +
					" left join vProductCategory on PRODUCTCATEGORY_ID = PRODUCT_CATEGORY " +
					" left join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING " +
					" left join TUninstallation u on u.UNINSTALLATION_PRODUCT_ID = PRODUCT_ID and u.UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and " + GLOBAL.MakeBitand("u.UNINSTALLATION_TYPE", (int)GLOBAL.UninstallationType.AUTHORIZED, (int)GLOBAL.UninstallationType.UNINSTALL) +
					" left join TUninstallation l on l.UNINSTALLATION_PRODUCT_ID = PRODUCT_ID and l.UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and " + GLOBAL.MakeBitand("l.UNINSTALLATION_TYPE", (int)GLOBAL.UninstallationType.AUTHORIZED, (int)GLOBAL.UninstallationType.AUTHORIZED ) +
					" where PRODUCTINST_ADDITION > 1 " +
					" and (COMPUTER_AUDITING & 2) = 2";
			}

			// Kept apart from sFilter because the CUSTOMER_MILABEX DISALLOWED subqueries embed the
			// same text, so their coverage count is limited to the same computers.
			String sAdminGroupFilter = "";

			// Type 0 with an admin-selected group shows the group path in Title2 and keeps only
			// computers shared with users returned by fnGetGroupUsers. The include-child-groups
			// flag is passed as its second argument.
			if( nType == 0 )
			{
				if( GLOBAL.GetObjectInt(Session["AdminSelectedGroupID"]) > 0 )
				{
					Titles.Visible = true;
					Title2.Text = "";

					Title2.Text = GLOBAL.SqlGetString("select dbo.fGetGroupPathName(GROUP_ID, 0) from TGroup where GROUP_ID = " + Session["AdminSelectedGroupID"].ToString() );

					if( GLOBAL.GetObjectInt(Session["AdminIncludeChildGroups"]) > 0 )
					{
						Title3.Text = "(" + Resources.Resource.IncludeChildGroups + ")";
					}

					sAdminGroupFilter = " and PRODUCTINST_COMPUTER_ID in (select COMPUTERSHARE_COMPUTER_ID " + 
						" from TComputerShare, TUser " +
						" where COMPUTERSHARE_USER_ID = USER_ID" +
						" and USER_ID in (select USER_ID from dbo.fnGetGroupUsers(" + GLOBAL.GetObjectString(Session["AdminSelectedGroupID"]) + 
						 ", " + GLOBAL.GetObjectInt(Session["AdminIncludeChildGroups"]).ToString() + ")))";

					sFilter += sAdminGroupFilter;
				}
			}

			// Type 100 narrows the rows only for heads and delegates; any other user reaching type
			// 100 gets no group restriction.
			if( nType == 100 )
			{
                // For CUSTOMER_MILABEX the scope is the group in Session["SelectedGroupID"]; for
                // other customers it is the users returned by fnGetHeadUsers for the logged-in
                // user id.
                if( nIsHead > 0 || nIsDelegate > 0 )
				{
					( ( Menu )Master.FindControl( "Menu1" ) ).Items[ 4 ].Selected = true;

					LabelTitle.Text = Resources.Resource.ReportByProducts_Subordinate;

					if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
					{
						Titles.Visible = true;
						Title2.Text = "";

						Title2.Text = GLOBAL.SqlGetString("select dbo.fGetGroupPathName(GROUP_ID, 0) from TGroup where GROUP_ID = " + Session["SelectedGroupID"].ToString() );

						if( GLOBAL.GetObjectInt(Session["IncludeChildGroups"]) > 0 )
						{
							Title3.Text = "(" + Resources.Resource.IncludeChildGroups + ")";
						}
						
						sAdminGroupFilter = " and PRODUCTINST_COMPUTER_ID in (select COMPUTERSHARE_COMPUTER_ID " + 
							" from TComputerShare, TUser " +
							" where COMPUTERSHARE_USER_ID = USER_ID" +
							" and USER_ID in (select USER_ID from dbo.fnGetGroupUsers(" + GLOBAL.GetObjectString(Session["SelectedGroupID"]) + 
							", " + GLOBAL.GetObjectInt(Session["IncludeChildGroups"]).ToString() + ")))";


					}
					else
					{
						sAdminGroupFilter = " and PRODUCTINST_COMPUTER_ID in (select COMPUTERSHARE_COMPUTER_ID " + 
							" from TComputerShare, TUser " +
							" where COMPUTERSHARE_USER_ID = USER_ID" +
                            " and USER_ID in (select USER_ID from dbo.fnGetHeadUsers(" + nLogUserID.ToString() + ")))";
                    }

					sFilter += sAdminGroupFilter;
				}
			}

 			// The session text is placed after "where COMPUTER_ID > 0", so it must be empty or a
 			// continuation of that where clause. The NoFilter branch sets it to "", which still
 			// adds the subquery but with no extra condition.
 			Object oComputersFilter = Session["ComputersFilter"];

			if( oComputersFilter != null )
			{
				sFilter += " and PRODUCTINST_COMPUTER_ID in (select COMPUTER_ID from TComputer where COMPUTER_ID > 0 ";
				sFilter += oComputersFilter.ToString();
				sFilter += ")";
			}

			if( GLOBAL.m_bComputersReportOnlyActive || GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO )
			{
				// Keeps only computers whose COMPUTER_AUDITING has bit value 2 set.
				sFilter += " and PRODUCTINST_COMPUTER_ID in (select COMPUTER_ID from TComputer where (COMPUTER_AUDITING & 2) = 2)";
			}

			// Stored while sFilter is still the computer-id select, before the license and column
			// replacements below change it.
			Session["ReportFilter2"] = sFilter;

			// The default DISALLOWED value is the constant 2 for every row. CUSTOMER_MILABEX
			// replaces it with a count of uncovered computers, and CUSTOMER_JALBETIX replaces it
			// with PRODUCT_PLATFORM.
			String sDisallowed = "2 as DISALLOWED";

			if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
			{
				// The value is 0 when an active license with LICENSE_COUNT -1 exists, or when the
				// product appears in the s1 or s5 profile view. Otherwise it is the number of
				// distinct computers minus the computers covered by a license share or a downgrade
				// license. The union removes computers counted twice. Example: found on 12
				// computers, 9 covered, gives 3, so the row is later shown as disallowed.
				sDisallowed = "CASE WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_COUNT = -1 and LICENSE_STATUS <> 0) > 0 or count(s1.SWPROFILECONTENT_PRODUCT_ID) > 0 or count(s5.SWPROFILECONTENT_PRODUCT_ID) > 0 THEN 0 ELSE count(distinct PRODUCTINST_COMPUTER_ID) " +
				" - (select COUNT(*) from (select LICENSESHARE_COMPUTER_ID from TLicense, TLicenseShare, TProductInst, TComputer where COMPUTER_ID = PRODUCTINST_COMPUTER_ID and (COMPUTER_AUDITING & 2) = 2 and PRODUCTINST_COMPUTER_ID = LICENSESHARE_COMPUTER_ID and LICENSE_ID = LICENSESHARE_LICENSE_ID and LICENSE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID and LICENSE_STATUS <> 0 and PRODUCTINST_ADDITION > 1 and PRODUCTINST_PRODUCT_ID = PRODUCT_ID " + 
				sAdminGroupFilter + 
				" and ((COMPUTER_AUDITING & 2) = 2) and PRODUCTINST_ID not in ( select p2.PRODUCTINST_ID from TProductInst p1 inner join vProduct on PRODUCT_ID = p1.PRODUCTINST_PRODUCT_ID left join dbo.fnGetPackages() fn on fn.PRODUCT_ID = p1.PRODUCTINST_PRODUCT_ID left join TProductInst p2 on p1.PRODUCTINST_COMPUTER_ID = p2.PRODUCTINST_COMPUTER_ID and p2.PRODUCTINST_PRODUCT_ID = fn.MEMBER_PRODUCT_ID where PRODUCT_TYPE = 1 and p1.PRODUCTINST_ADDITION > 1 and p2.PRODUCTINST_ID is not null) " +
				" and PRODUCTINST_ID not in (select PRODUCTINST_ID from TProductInst, TScan, vPackage where SCAN_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and SCAN_RECOGNIZE > 0 and PRODUCTINST_PRODUCT_ID = PACKAGE_PRODUCT_ID) " +

				" union " + 
				"select PRODUCTINST_COMPUTER_ID from TProductInst, TComputer where COMPUTER_ID = PRODUCTINST_COMPUTER_ID and (COMPUTER_AUDITING & 2) = 2 and PRODUCTINST_ADDITION > 1 and PRODUCTINST_D_LICENSE_ID > 0 and PRODUCTINST_PRODUCT_ID = PRODUCT_ID " + 
				sAdminGroupFilter + 
				" and PRODUCTINST_ID not in ( select p2.PRODUCTINST_ID from TProductInst p1 inner join vProduct on PRODUCT_ID = p1.PRODUCTINST_PRODUCT_ID left join dbo.fnGetPackages() fn on fn.PRODUCT_ID = p1.PRODUCTINST_PRODUCT_ID left join TProductInst p2 on p1.PRODUCTINST_COMPUTER_ID = p2.PRODUCTINST_COMPUTER_ID and p2.PRODUCTINST_PRODUCT_ID = fn.MEMBER_PRODUCT_ID where PRODUCT_TYPE = 1 and p1.PRODUCTINST_ADDITION > 1 and p2.PRODUCTINST_ID is not null) " +
				" and PRODUCTINST_ID not in (select PRODUCTINST_ID from TProductInst, TScan, vPackage where SCAN_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and SCAN_RECOGNIZE > 0 and PRODUCTINST_PRODUCT_ID = PACKAGE_PRODUCT_ID) " +
				") as T1) END as DISALLOWED";
			}

			if( GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX )
			{
				sDisallowed = "PRODUCT_PLATFORM as DISALLOWED";
			}

			// %LICENSESCOUNT% is a placeholder that is filled with sDiff two steps below.
			String sQuery = "PRODUCT_ID, PRODUCT_NAME + ' ' + PRODUCT_VERSION as PRODUCT, MANUFACTURER_NAME, " +
				" count(distinct PRODUCTINST_COMPUTER_ID) as FOUND, " + sDisallowed + ", " +
				" sum(LICENSE_COUNT) as LICENSED, " +
				" CASE WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_COUNT = -1 and LICENSE_STATUS <> 0) > 0 THEN 0 ELSE count(distinct PRODUCTINST_COMPUTER_ID) - %LICENSESCOUNT% END AS DIFF, " +
				" PRODUCTCATEGORY_NAME, PRODUCTLICENSING_NAME, PRODUCT_NOTE, '' as SWPROFILE, count(distinct u.UNINSTALLATION_ID) UNINSTALL_COUNT, count(distinct l.UNINSTALLATION_ID) LEGALIZED_COUNT";

			// Outside type 100, LICENSED becomes a per-product subquery instead of a sum over the
			// joined TLicense rows. For CUSTOMER_MILABEX that join is then cut out. The Replace
			// text must match the join text exactly, or it silently changes nothing.
			if( nType != 100 )
			{
				String sLicenses = "CASE WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_COUNT = -1 and LICENSE_STATUS <> 0) > 0 THEN 0 ELSE (select COALESCE(sum(LICENSE_COUNT), 0) from TLicense where LICENSE_PRODUCT_ID = p.PRODUCTINST_PRODUCT_ID and LICENSE_STATUS <> 0) + sum(case when PRODUCTINST_D_LICENSE_ID > 0 then 1 else 0 end) - (select coalesce(sum(case when PRODUCTINST_D_LICENSE_ID > 0 then 1 else 0 end), 0) from TProductInst, TDowngrade, TLicense where PRODUCTINST_D_LICENSE_ID = LICENSE_ID and LICENSE_STATUS <> 0 and PRODUCTINST_PRODUCT_ID = DOWNGRADE_DOWNGRADE_PRODUCT_ID and DOWNGRADE_LICENSE_ID = LICENSE_ID and LICENSE_PRODUCT_ID = p.PRODUCTINST_PRODUCT_ID) END";
				sQuery = sQuery.Replace( "sum(LICENSE_COUNT) as LICENSED, ", sLicenses + " as LICENSED, " );
				
				if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
				{
					sFilter = sFilter.Replace(" left join TLicense on LICENSE_STATUS = 1 and LICENSE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID", "");
				}
			}

			// The license total is the sum of active LICENSE_COUNT values, plus installations
			// carrying a downgrade license, minus the downgrade installations matched through
			// TDowngrade. Any active license with LICENSE_COUNT -1 makes DIFF 0. Example with one
			// row per installation: 10 computers, licenses of 7, 2 downgrade installs and 0
			// subtracted gives 9, so DIFF is 1.
			String sDiff = "CASE WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_COUNT = -1 and LICENSE_STATUS <> 0) > 0 THEN 0 ELSE (select COALESCE(sum(LICENSE_COUNT), 0) from TLicense where LICENSE_PRODUCT_ID = p.PRODUCTINST_PRODUCT_ID and LICENSE_STATUS <> 0) + sum(case when PRODUCTINST_D_LICENSE_ID > 0 then 1 else 0 end)  - (select coalesce(sum(case when PRODUCTINST_D_LICENSE_ID > 0 then 1 else 0 end), 0) from TProductInst, TDowngrade, TLicense where PRODUCTINST_D_LICENSE_ID = LICENSE_ID and LICENSE_STATUS <> 0 and PRODUCTINST_PRODUCT_ID = DOWNGRADE_DOWNGRADE_PRODUCT_ID and DOWNGRADE_LICENSE_ID = LICENSE_ID and LICENSE_PRODUCT_ID = p.PRODUCTINST_PRODUCT_ID) END";
			sQuery = sQuery.Replace( "%LICENSESCOUNT%", "( " + sDiff + " ) " );

			// Only the opening select carries this exact alias text; the appended subqueries
			// select COMPUTERSHARE_COMPUTER_ID or COMPUTER_ID, so they are left as they are.
			sFilter = sFilter.Replace("PRODUCTINST_COMPUTER_ID as PRODUCTINST_COMPUTER_ID", sQuery);
			
			if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX)
			{
				// The same function call is added to the group by clause further down, since it is
				// not an aggregate.
				sFilter = sFilter.Replace("'' as SWPROFILE", "dbo.fGetSwProfiles(0, PRODUCT_ID) as SWPROFILE");
			}

			if( nType == 1 )
			{
				sFilter += " and PRODUCT_PLATFORM = 2 ";
			}

			if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX)
			{
				// CUSTOMER_JALBETIX and CUSTOMER_MILABEX pass the session value
				// FilterPackageMembers; every other customer passes 1.
				sFilter += GLOBAL.AddPackageProductsQuery( Session["FilterPackageMembers"], 0 );
			}
			else if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
			{
				sFilter += GLOBAL.AddPackageProductsQuery( Session["FilterPackageMembers"], 0 );
			}
			else
			{
				sFilter += GLOBAL.AddPackageProductsQuery(1, 0);
			}

			Object oReportFilter = Session["ReportFilter"];

			if( oReportFilter != null )
			{
				// Appended before the group by clause, so this session text has to be where-clause
				// conditions.
				sFilter += oReportFilter.ToString();
			}

			// PRODUCT_PLATFORM is grouped so that the CUSTOMER_JALBETIX "PRODUCT_PLATFORM as
			// DISALLOWED" column is valid.
			sFilter += " group by PRODUCTINST_PRODUCT_ID, PRODUCT_ID, PRODUCT_NAME + ' ' + PRODUCT_VERSION, " +
				"MANUFACTURER_NAME, PRODUCTLICENSING_NAME, PRODUCTCATEGORY_NAME, PRODUCT_PLATFORM, PRODUCT_NOTE";

			if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX)
			{
				sFilter += ", dbo.fGetSwProfiles(0, PRODUCT_ID)";
			}

			if( nType == 200 )
			{
				( ( Menu )Master.FindControl( "Menu1" ) ).Items[ 8 ].Selected = true;

				if( GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO )
				{
					LabelTitle.Text = Resources.Resource.AuthorizedSW;
				}
				else
				{
					LabelTitle.Text = Resources.Resource.Navigation_ReportByProductsConcept;
				}
                // Type 200 throws away everything built so far and lists products from profiles
                // carrying the SWPROFILE_FLAGS_CONCEPTUAL flag, grouped by name and manufacturer.
                // Zero and empty columns are returned so the grid's column set stays the same.
                sFilter = "select min(PRODUCT_ID) as PRODUCT_ID, PRODUCT_NAME as PRODUCT, MANUFACTURER_NAME, 0 as FOUND, 0 as DISALLOWED, 0 as LICENSED, 0 AS DIFF, max(PRODUCTCATEGORY_NAME) as PRODUCTCATEGORY_NAME, max(PRODUCTLICENSING_NAME) as PRODUCTLICENSING_NAME, max(SWPROFILECONTENT_NOTE) as PRODUCT_NOTE, '' as SWPROFILE, 0 as UNINSTALL_COUNT, 0 as LEGALIZED_COUNT from vProduct p inner join vManufacturer on MANUFACTURER_ID = PRODUCT_MANUFACTURER_ID inner join TSwProfileContent on PRODUCT_ID = SWPROFILECONTENT_PRODUCT_ID inner join TSwProfile on SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + GLOBAL.SWPROFILE_FLAGS_CONCEPTUAL.ToString() + ") > 0 left join vProductCategory on PRODUCTCATEGORY_ID = PRODUCT_CATEGORY left join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING " + 
                    " group by PRODUCT_NAME, MANUFACTURER_NAME";
            }
			
			if( nType == 2 )
			{
				sFilter += " order by MANUFACTURER_NAME, PRODUCT_NAME + ' ' + PRODUCT_VERSION, PRODUCTCATEGORY_NAME";
			}
			else if (nType == 200)
			{
				sFilter += " order by MANUFACTURER_NAME, PRODUCT_NAME, PRODUCTLICENSING_NAME, PRODUCTCATEGORY_NAME";
			}
			else
			{
				// The default order puts the highest DISALLOWED values first, then the most-found
				// products.
				sFilter += " order by DISALLOWED desc, FOUND desc, MANUFACTURER_NAME, PRODUCT_NAME + ' ' + PRODUCT_VERSION, PRODUCTLICENSING_NAME, PRODUCTCATEGORY_NAME";	
			}

			sFilter = GLOBAL.BuildQuery(sFilter);

			GLOBAL.LOGMSG(sFilter);

			// Added only on the first request; later binds reuse whatever the data source holds.
			ObjectDataSource1.SelectParameters.Add("sQuery", sFilter);
			Title = Resources.Resource.SoftwareAudit + " - " + LabelTitle.Text;
		}

		// Runs on every request. RowCreated and RowDataBound fire during this call, which is what
		// fills hiddenSum1 and hiddenSum2.
		GridView1.DataBind();

		if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX && !IsPostBack)
		{
			// Reads the counts made by GridView1_RowDataBound during the DataBind just above, so
			// it must come after it. Example: 30 allowed rows and 12 disallowed rows show Total
			// 42, then the first character of the Allowed text with 30, then the first character
			// of the Disallowed text with 12.
			int nSum = GLOBAL.GetObjectInt(hiddenSum1.Value) + GLOBAL.GetObjectInt(hiddenSum2.Value);
			LabelTitle.Text = LabelTitle.Text + " (" + Resources.Resource.Total + ": " + nSum.ToString() + " / " + Resources.Resource.Allowed[0] +":" + hiddenSum1.Value + " / " + Resources.Resource.Disallowed[0] + ":" + hiddenSum2.Value + ")";
		}
	}

	/// <summary>
	/// Processes only rows with at least 11 cells. The branches run in order, so later ones
	/// override earlier ones: the type 200 settings and the CUSTOMER_ELNOVO rule come after the
	/// per-customer settings. The last block hides cells 5 and 6 for admins on type 0 when
	/// CompanyComputersFilter is non-empty.
	/// </summary>
	protected void GridView1_RowCreated( object sender, GridViewRowEventArgs e )
	{
		if( e.Row.Cells.Count >= 11 )
		{
			int nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
			if( GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX )
			{
				e.Row.Cells[ 9 ].Visible = false;
				e.Row.Cells[ 10 ].Visible = false;

				if( nType == 100 )
				{
					e.Row.Cells[ 5 ].Visible = false;
					e.Row.Cells[ 6 ].Visible = false;
				}
			}
			else if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX || GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO)
			{
				e.Row.Cells[ 2 ].Visible = false;
				e.Row.Cells[ 7 ].Visible = false;
				e.Row.Cells[ 8 ].Visible = false;

				// Cell 4 is shown and cells 5 and 6 are hidden for the type 100 report, and also
				// whenever an admin group is selected, whatever the type.
				if(nType == 100 || GLOBAL.GetObjectInt(Session["AdminSelectedGroupID"]) > 0)
				{
					e.Row.Cells[ 4 ].Visible = true;
					e.Row.Cells[ 5 ].Visible = false;
					e.Row.Cells[ 6 ].Visible = false;
				}
			}
			else
			{
				e.Row.Cells[ 5 ].Visible = true;
				e.Row.Cells[ 6 ].Visible = true;
				e.Row.Cells[ 7 ].Visible = false;


				e.Row.Cells[ 9 ].Visible = false;
				e.Row.Cells[ 10 ].Visible = false;
				e.Row.Cells[ 11 ].Visible = false;
			}

			if( nType == 200 ) // authorized software
			{
				e.Row.Cells[ 4 ].Visible = false;
				e.Row.Cells[ 5 ].Visible = false;
				e.Row.Cells[ 6 ].Visible = false;
				e.Row.Cells[ 8 ].Visible = true;

				e.Row.Cells[ 9 ].Visible = false;
				e.Row.Cells[ 10 ].Visible = false;
				e.Row.Cells[ 11 ].Visible = false;
			}

			if( GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO )
			{
				e.Row.Cells[ 11 ].Visible = false;
			}

			if(GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX || GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
			{
				int nAdmin = GLOBAL.GetObjectInt(Session["Admin"]);
				if( nType == 0 && nAdmin > 0 )
				{
					Object oComputersFilter = Session["CompanyComputersFilter"];
			
					if( oComputersFilter != null )
					{
						if( oComputersFilter.ToString().Length > 0 )
						{
							e.Row.Cells[ 5 ].Visible = false;
							e.Row.Cells[ 6 ].Visible = false;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Header cells get a tooltip for each column index. For CUSTOMER_JALBETIX the DISALLOWED text
	/// is passed to GLOBAL.GetType, which may change the colour applied to cell 11. For
	/// CUSTOMER_MILABEX and CUSTOMER_ELNOVO a count of 0 or below becomes the GetType(2) text on
	/// green and adds one to hiddenSum1. A positive count becomes the GetType(1) text, with "_" and
	/// the count added on type 0, and adds one to hiddenSum2.
	/// </summary>
	protected void GridView1_RowDataBound( object sender, GridViewRowEventArgs e )
	{
		if( e.Row.RowType == DataControlRowType.Header )
		{
			for( int i = 0; i < GridView1.Columns.Count; i++ )
			{
				e.Row.Cells[ i ].ToolTip = Resources.Resource.Tooltip_HeaderColumn;
			}
		}

		if( e.Row.RowType == DataControlRowType.DataRow )
		{
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX)
			{
				Label mDisallowed = ( Label )e.Row.FindControl( "DISALLOWED" );
				Label mLicensed = ( Label )e.Row.FindControl( "LICENSED" );

				if( mDisallowed != null )
				{
					Color backColor = Color.FromArgb( 255, 0, 0 );
					mDisallowed.Text = GLOBAL.GetType( mDisallowed.Text, null, ref backColor );
                    e.Row.Cells[11].BackColor = backColor;
					e.Row.Cells[ 11 ].ForeColor = Color.Black;
				}

			}
			if( GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX || GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO )
			{
				if(nType == 200) // authorized softwares
				{
                    HyperLink ComputersPageLink1 = (HyperLink)e.Row.FindControl("ComputersPageLink1");
                    // On the type 200 list the link in the row is cleared and shown without an
                    // underline.
                    ComputersPageLink1.NavigateUrl = "";
                    ComputersPageLink1.Font.Underline = false;
				}

				Label mDisallowed = ( Label )e.Row.FindControl( "DISALLOWED" );
				Label mLicensed = ( Label )e.Row.FindControl( "LICENSED" );

				if( mDisallowed != null )
				{
					int nReportType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
					Color backColor = Color.FromArgb( 255, 0, 0 );

					String sText = GLOBAL.GetType( 1, null, ref backColor );
					if( nReportType == 0 )
					{
						sText = sText + "_" + mDisallowed.Text;
					}

					int nCount = GLOBAL.GetObjectInt( mDisallowed.Text );

					if( nCount <= 0 )
					{
						sText = GLOBAL.GetType( 2, null, ref backColor );
						// Overrides any colour GetType(2) returned, so rows counted as allowed are
						// always green.
						backColor = Color.FromArgb( 146, 208, 80 );
					}

					mDisallowed.Text = sText;
					e.Row.Cells[ 11 ].BackColor = backColor;
					e.Row.Cells[ 11 ].ForeColor = Color.Black;

					if( nCount <= 0 )
					{
						hiddenSum1.Value = ( GLOBAL.GetObjectInt( hiddenSum1.Value ) + 1 ).ToString();
					}
					else
					{
						hiddenSum2.Value = ( GLOBAL.GetObjectInt( hiddenSum2.Value ) + 1 ).ToString();
					}
				}
			}
		}
	}

	/// <summary>
	/// Every bind runs RowDataBound again, so the hidden sums go on counting here; the title is not
	/// rebuilt on postbacks. Example: with a page size of 50 and 1200 rows, all 1200 rows go to
	/// software.xls. The original page size is then restored and the grid bound again.
	/// </summary>
	protected void Button_Export_Click(object sender, EventArgs e)
	{
		GridView1.GridLines = GridLines.Both;

		int nPageSize = GridView1.PageSize;
		GridView1.PageSize = 1000000;

		GridView1.DataBind();

		GridViewExportUtil.Export( "software.xls", GridView1, LabelTitle, Title2, Title3 );
			
		GridView1.PageSize = nPageSize;
		GridView1.DataBind();
	}

	/// <summary>
	/// Returns true in every case, so GetProductUrl always builds the link.
	/// </summary>
	protected Boolean CanGoToDetails()
	{
		return true;
	}

	/// <summary>
	/// Example: oID 17, Type 0 and oDisallowed 3 give
	/// "Computers.aspx?ProductID=17&amp;Type=0&amp;Allowed=3". Only Type is URL-encoded; the
	/// Allowed value is written as is.
	/// </summary>
	protected String GetProductUrl(Object oID, Object oDisallowed)
	{
		
		if( CanGoToDetails() == true )
		{
			return "Computers.aspx?ProductID=" + GLOBAL.GetObjectInt(oID) + "&Type=" + HttpUtility.UrlEncode(Request.QueryString["Type"]) + "&Allowed=" + oDisallowed.ToString();
		}
		else
		{
			return "";
		}
	}

	/// <summary>
	/// Negative values are clamped to "0", so -3 gives "0" and 5 gives "5"; a null object converts
	/// to 0.
	/// </summary>
	public static String GetDisallowed(Object obj)
	{
		int nVal = System.Convert.ToInt32(obj);

		if(nVal < 0)
		{
			return "0";
		}

		return nVal.ToString();
	}

}
