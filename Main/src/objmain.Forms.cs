/*
 * Resizes and recolours WinForms forms by walking their control trees to fixed depths, without
 * recursion. ResizeAll scales the form from a 1024 by 746 design to objmain's static intMdiWidth
 * by intMdiHeight and centres it there. It then scales each reached control, and the columns of
 * any DataGridView, by the ratio of the form's new size to its size before the call. setFormLabel
 * only changes ForeColor, using objmain's static clrMandatory and clrLabelFore. Neither method
 * calls the other or stores anything, so a form can receive them in either order.
 */
using System;
using System.Windows.Forms;

namespace Main
{
    // The form helpers frmConfig calls, the same as the front office's own global.ResizeAll and
    // global.setFormLabel, reading the MDI size and label colours kept in objmain.
    public partial class objmain
    {
        /// <summary>
        /// Scales a form designed for 1024 by 746 to the MDI area and centres it. Child controls
        /// are then scaled by how much the form actually changed. Each call scales again, so call
        /// it once per form instance. Example: with an MDI area of 1366 by 768, an 800 by 600 form
        /// becomes 1067 by 618 at left 149, top 75.
        /// </summary>
        public static void ResizeAll(System.Windows.Forms.Form frm)
        {

            // Captured before the resize, because each child's ratio is the new form size over
            // this size.
            Int32 originalFormWidth = frm.Width;
            Int32 originalFormHeight = frm.Height;
            // Convert.ToInt32 on a double rounds to the nearest whole number, with halves going to
            // even. Example: a 500-wide form with intMdiWidth 1366 gives 500 × 1366 / 1024 =
            // 666.99, so 667.
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * intMdiWidth / 1024);
            // Height follows the same rule: 400 × 768 / 746 = 411.80 gives 412. The variable y is
            // reused below as scratch for every height and top.
            double y = Convert.ToDouble(Convert.ToDouble(frm.Height) * intMdiHeight / 746); frm.Height = Convert.ToInt32(y);
            // Convert.ToInt32 yields an int, so the division by 2 is integer division and
            // truncates toward zero. A gap of 151 gives left 75, and a form wider than the MDI
            // area gets a negative left.
            frm.Left = Convert.ToInt32(intMdiWidth - frm.Width) / 2;
            // Here the halving is done in double before rounding, so an odd gap rounds to even
            // instead of truncating: 151 / 2 = 75.5 gives top 76, where the left above would give
            // 75.
            frm.Top = Convert.ToInt32(Convert.ToDouble(intMdiHeight - frm.Height) / 2);
            double t;
            // Only one level under a Panel or GroupBox is scaled, and two under a TabControl (the
            // page, then its controls). Deeper controls keep their size and place. DataGridView
            // column widths follow the width ratio only.
            foreach (System.Windows.Forms.Control frmMyLogin in frm.Controls)
            {
                // Panel is tested first, and FlowLayoutPanel and TableLayoutPanel derive from
                // Panel, so they take this branch too. Example: a form that went from 800 to 1067
                // wide turns a panel 300 wide at left 10 into 300 × 1067 / 800 = 400.1, so 400,
                // and 13.3, so 13.
                if (frmMyLogin is Panel)
                {

                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    // Children's Left and Top are relative to the panel, so scaling them by the
                    // same ratio keeps their place inside the scaled panel.
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        // Example: with the form going from 800 to 1067 wide, a 120-wide column
                        // becomes 120 × 1067 / 800 = 160.05, so 160.
                        if (sControl is DataGridView)
                        {
                            DataGridView dgv = (DataGridView)sControl;
                            // With no columns, Count - 1 is -1 and the loop does not run.
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                            }
                        }
                    }
                }
                else if (frmMyLogin is GroupBox)
                {
                    // GroupBox does not derive from Panel, so it needs a branch of its own. The
                    // scaling is the same as for a Panel.
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        if (sControl is DataGridView)
                        {
                            DataGridView dgv = (DataGridView)sControl;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                            }
                        }
                    }
                }
                else if (frmMyLogin is TabControl)
                {
                    // TabControl.Controls holds only TabPages, so every sControl in this loop is a
                    // page and passes the TabPage test.
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        if (sControl is TabPage)
                        {
                            // Controls on a page are scaled one level deep. A Panel or GroupBox
                            // there is moved and resized itself, but what it holds is not.
                            foreach (System.Windows.Forms.Control subControl in sControl.Controls)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(subControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); subControl.Width = Convert.ToInt32(t);
                                t = Convert.ToInt32(Convert.ToDouble(subControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); subControl.Left = Convert.ToInt32(t);
                                y = Convert.ToInt32(Convert.ToDouble(subControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); subControl.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(subControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); subControl.Top = Convert.ToInt32(y);
                                if (subControl is DataGridView)
                                {
                                    DataGridView dgv = (DataGridView)subControl;
                                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                                    {
                                        t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Every other control is scaled as a single box. A container not listed above,
                    // such as a SplitContainer or a UserControl, moves and resizes, but its own
                    // children do not.
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                }
                // This test stands outside the if-else chain, so a grid placed straight on the
                // form is first scaled by the else branch and then has its columns scaled here.
                if (frmMyLogin is DataGridView)
                {
                    DataGridView dgv = (DataGridView)frmMyLogin;
                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                    }
                }
            }
        }

        /// <summary>
        /// Recolours labels by their designer colour: named Brown becomes the mandatory colour and
        /// named Black the label colour. Color equality also compares the colour's name, so a
        /// colour built from the same ARGB values does not match. The scan reaches the form's own
        /// controls, one level inside GroupBoxes, two levels inside Panels, and the controls on
        /// TabControl pages and in GroupBoxes on those pages.
        /// </summary>
        public static void setFormLabel(System.Windows.Forms.Form frm)
        {
            // This loop walks only the form's own controls. Each container type then gets its own
            // fixed inner loop, so how a control is treated depends on which container it sits in
            // and how deep.
            foreach (System.Windows.Forms.Control ctr in frm.Controls)
            {
                if (ctr is Label)
                {
                    // Brown is tested before Black. If the mandatory colour is Black, the next
                    // test turns the label to the label colour.
                    if (ctr.ForeColor == System.Drawing.Color.Brown)
                    {
                        // Example: with clrMandatory set to red, a Brown label turns red, and the
                        // Black test that follows no longer matches, so it stays red. A label left
                        // at SystemColors.ControlText is not named Black, so it matches neither
                        // test and keeps its colour.
                        ctr.ForeColor = clrMandatory;
                    }
                    if (ctr.ForeColor == System.Drawing.Color.Black)
                    {
                        ctr.ForeColor = clrLabelFore;
                    }
                }
                // On the form itself only Black radio buttons are recoloured, while nested ones
                // are recoloured whatever their colour. CheckBoxes are reached only on the form
                // and directly on tab pages.
                if (ctr is RadioButton)
                {
                    if (ctr.ForeColor == System.Drawing.Color.Black) ctr.ForeColor = clrLabelFore;
                }
                if (ctr is CheckBox)
                {
                    // Check boxes on the form take the label colour whatever their designer
                    // colour.
                    ctr.ForeColor = clrLabelFore;
                }
                // Inside a GroupBox, labels follow the Brown and Black rule and radio buttons
                // always take the label colour. Check boxes and nested containers there are left
                // as they are.
                if (ctr is GroupBox)
                {
                    foreach (System.Windows.Forms.Control ctr1 in ctr.Controls)
                    {
                        if (ctr1 is Label)
                        {
                            if (ctr1.ForeColor == System.Drawing.Color.Brown)
                            {
                                ctr1.ForeColor = clrMandatory;
                            }
                            if (ctr1.ForeColor == System.Drawing.Color.Black)
                            {
                                ctr1.ForeColor = clrLabelFore;
                            }
                        }
                        if (ctr1 is RadioButton)
                        {
                            ctr1.ForeColor = clrLabelFore;
                        }
                    }
                }
                // A Panel is entered two levels deep, and it is the only container reached when
                // nested in itself. Panel subclasses such as FlowLayoutPanel also match. A
                // GroupBox inside a Panel is not entered, and check boxes in a Panel keep their
                // colour.
                if (ctr is Panel)
                {
                    foreach (System.Windows.Forms.Control ctr1 in ctr.Controls)
                    {
                        if (ctr1 is Label)
                        {
                            if (ctr1.ForeColor == System.Drawing.Color.Brown)
                            {
                                ctr1.ForeColor = clrMandatory;
                            }
                            if (ctr1.ForeColor == System.Drawing.Color.Black)
                            {
                                ctr1.ForeColor = clrLabelFore;
                            }
                        }
                        if (ctr1 is RadioButton)
                        {
                            ctr1.ForeColor = clrLabelFore;
                        }
                        // The inner Panel applies the same label and radio button rules and is not
                        // searched any deeper.
                        if (ctr1 is Panel)
                        {
                            foreach (System.Windows.Forms.Control ctr2 in ctr1.Controls)
                            {
                                if (ctr2 is Label)
                                {
                                    if (ctr2.ForeColor == System.Drawing.Color.Brown)
                                    {
                                        ctr2.ForeColor = clrMandatory;
                                    }
                                    if (ctr2.ForeColor == System.Drawing.Color.Black)
                                    {
                                        ctr2.ForeColor = clrLabelFore;
                                    }
                                }
                                if (ctr2 is RadioButton)
                                {
                                    ctr2.ForeColor = clrLabelFore;
                                }
                            }
                        }
                    }
                }
                // The pages themselves, ctr1, are not tested. Only the controls on each page, and
                // those one level inside a GroupBox on a page, are checked.
                if (ctr is TabControl)
                {
                    foreach (System.Windows.Forms.Control ctr1 in ctr.Controls)
                    {
                        foreach (System.Windows.Forms.Control ctr2 in ctr1.Controls)
                        {
                            // Panels on a page are not entered, so labels inside them keep their
                            // colours, and radio buttons placed directly on a page are not tested.
                            if (ctr2 is GroupBox)
                            {
                                foreach (System.Windows.Forms.Control ctr3 in ctr2.Controls)
                                {
                                    if (ctr3 is Label)
                                    {
                                        if (ctr3.ForeColor == System.Drawing.Color.Brown)
                                        {
                                            ctr3.ForeColor = clrMandatory;
                                        }
                                        if (ctr3.ForeColor == System.Drawing.Color.Black)
                                        {
                                            ctr3.ForeColor = clrLabelFore;
                                        }
                                    }
                                    // Radio buttons inside a GroupBox on a page take the label
                                    // colour whatever their designer colour.
                                    if (ctr3 is RadioButton)
                                    {
                                        ctr3.ForeColor = clrLabelFore;
                                    }
                                }
                            }
                            if (ctr2 is Label)
                            {
                                if (ctr2.ForeColor == System.Drawing.Color.Brown)
                                {
                                    ctr2.ForeColor = clrMandatory;
                                }
                                if (ctr2.ForeColor == System.Drawing.Color.Black)
                                {
                                    ctr2.ForeColor = clrLabelFore;
                                }
                            }
                            // Check boxes directly on a page are recoloured whatever their colour,
                            // like those on the form.
                            if (ctr2 is CheckBox)
                            {
                                ctr2.ForeColor = clrLabelFore;
                            }
                        }
                    }
                }
            }
        }
    }
}
