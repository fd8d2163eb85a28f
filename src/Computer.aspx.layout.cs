/*
 * Builds the second computer info table in code as five rows. Rows 1 to 4 and the first three
 * cells of row 5 come from abstract builders, while the user rows create their own labels and text
 * boxes. Each builder stores the controls it makes in the page's fields, so those fields are set
 * only after the matching builder has run. CreateLabel and CreateTextBox apply the page theme, and
 * CreateRow and CreateCell wrap each control in a td cell. Because this part is declared abstract,
 * the whole Computer class is abstract.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public abstract partial class Computer
	{
		protected HtmlTable BuildComputerInfoTable2()
		{
			HtmlTable table = new HtmlTable();
			// The field is pointed at this instance so that code changing
			// table_computer_info2.Visible acts on the table built here.
			table_computer_info2 = table;
			table.ID = "table_computer_info2";
			// The table starts hidden, and the page makes it visible when an id is requested.
			table.Visible = false;
			table.CellSpacing = 1;
			table.Attributes["Class"] = "gvStyle";
			table.Rows.Add(BuildComputerInfo2Row1());
			table.Rows.Add(BuildComputerInfo2Row2());
			table.Rows.Add(BuildComputerInfo2Row3());
			table.Rows.Add(BuildComputerInfo2Row4());
			table.Rows.Add(BuildComputerInfo2Row5());
			return table;
		}

		HtmlTableRow BuildComputerInfo2Row5()
		{
			HtmlTableRow row = new HtmlTableRow();
			row.Cells.Add(BuildComputerInfo2Row5Cell1());
			row.Cells.Add(BuildComputerInfo2Row5Cell2());
			row.Cells.Add(BuildComputerInfo2Row5Cell3());
			// Only the fourth cell is wrapped here, so it alone in this row gets the TABLECELL
			// class from CreateCell.
			row.Cells.Add(CreateCell(BuildComputerItem4_2()));
			return row;
		}

		protected HtmlTableRow BuildUserHeaderRow()
		{
			LabelUser = CreateLabel("LabelUser", "LongLabel", "User");
			HtmlTableCell cell = new HtmlTableCell("th");
			// Spans four columns to match the label, box, label, box rows below it.
			cell.ColSpan = 4;
			cell.Attributes["Class"] = "gvHeaderRow";
			cell.Controls.Add(LabelUser);
			HtmlTableRow row = new HtmlTableRow();
			row.Cells.Add(cell);
			return row;
		}

		protected HtmlTableRow BuildUserFullnameRow()
		{
			LabelCurrentUserFullname = CreateLabel("LabelCurrentUserFullname", "RightLabel", "NameAndSurname");
			CurrentUserFullname = CreateTextBox("CurrentUserFullname");
			LabelUserItem1 = CreateLabel("LabelUserItem1", "RightLabel", null);
			UserItem1 = CreateTextBox("UserItem1");
			// CreateRow makes one cell per argument, in argument order.
			return CreateRow(LabelCurrentUserFullname, CurrentUserFullname, LabelUserItem1, UserItem1);
		}

		protected HtmlTableRow BuildUserNumberRow()
		{
			LabelNumber = CreateLabel("LabelNumber", "RightLabel", "UserNumber");
			Number = CreateTextBox("Number");
			LabelUserItem2 = CreateLabel("LabelUserItem2", "RightLabel", null);
			UserItem2 = CreateTextBox("UserItem2");
			return CreateRow(LabelNumber, Number, LabelUserItem2, UserItem2);
		}

		protected HtmlTableRow BuildUserEmailRow()
		{
			LabelEmail = CreateLabel("LabelEmail", "RightLabel", "Email");
			Email = CreateTextBox("Email");
			LabelUserItem3 = CreateLabel("LabelUserItem3", "RightLabel", null);
			UserItem3 = CreateTextBox("UserItem3");
			return CreateRow(LabelEmail, Email, LabelUserItem3, UserItem3);
		}

		protected HtmlTableRow BuildUserProfessionRow()
		{
			LabelProfession = CreateLabel("LabelProfession", "RightLabel", "Profession");
			Profession = CreateTextBox("Profession");
			LabelUserItem4 = CreateLabel("LabelUserItem4", "RightLabel", null);
			UserItem4 = CreateTextBox("UserItem4");
			return CreateRow(LabelProfession, Profession, LabelUserItem4, UserItem4);
		}

		HtmlTableRow BuildUserDepartmentRow()
		{
			LabelDepartment = CreateLabel("LabelDepartment", "RightLabel", "Department");
			Department = CreateTextBox("Department");
			LabelPhone = CreateLabel("LabelPhone", "RightLabel", "Phone");
			// CreateRow gives three cells here; the fourth holds the phone controls from
			// BuildUserPhonesCell.
			HtmlTableRow row = CreateRow(LabelDepartment, Department, LabelPhone);
			row.Cells.Add(BuildUserPhonesCell());
			return row;
		}

		Label CreateLabel(string id, string skinId, string resourceKey)
		{
			Label label = new Label();
			label.SkinID = skinId;
			// The skin is applied after SkinID is set and before ID; a null resourceKey leaves
			// Text empty for the caller to fill.
			label.ApplyStyleSheetSkin(this);
			label.ID = id;
			if (resourceKey != null)
				label.Text = Convert.ToString(GetGlobalResourceObject("Resource", resourceKey), CultureInfo.CurrentCulture);
			return label;
		}

		TextBox CreateTextBox(string id)
		{
			TextBox textBox = new TextBox();
			// No SkinID is set, so the theme's default TextBox skin applies.
			textBox.ApplyStyleSheetSkin(this);
			textBox.ID = id;
			return textBox;
		}

		static HtmlTableCell CreateCell(Control content)
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.Attributes["class"] = "TABLECELL";
			cell.Controls.Add(content);
			return cell;
		}

		/// <summary>
		/// With no arguments the row has no cells.
		/// </summary>
		static HtmlTableRow CreateRow(params Control[] contents)
		{
			HtmlTableRow row = new HtmlTableRow();
			foreach (Control content in contents)
				row.Cells.Add(CreateCell(content));
			return row;
		}

		// The compiled page ASP.computer_aspx builds these pieces (its __BuildControl methods).
		protected abstract HtmlTableRow BuildComputerInfo2Row1();
		protected abstract HtmlTableRow BuildComputerInfo2Row2();
		protected abstract HtmlTableRow BuildComputerInfo2Row3();
		protected abstract HtmlTableRow BuildComputerInfo2Row4();
		protected abstract HtmlTableCell BuildComputerInfo2Row5Cell1();
		protected abstract HtmlTableCell BuildComputerInfo2Row5Cell2();
		protected abstract HtmlTableCell BuildComputerInfo2Row5Cell3();
		protected abstract TextBox BuildComputerItem4_2();
		protected abstract HtmlTableCell BuildUserPhonesCell();
	}
