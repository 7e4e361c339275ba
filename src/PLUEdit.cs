/*
 * Declares the controls of a Windows Forms editing window with four tab pages, a second tab
 * control, grouped text boxes, combo boxes and check boxes, a data grid with six text columns, a
 * picture box, two file dialogs and a context menu. It also keeps three fields of its own state: a
 * flag and two rectangles. The Dispose override releases the form's component container before the
 * base Form tears down the window. Every control field starts out null, so nothing may touch a
 * control until an instance has been assigned to its field.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using LS2.Class;

namespace LS2
{
    public partial class PLUEdit : Form
    {
        /// <summary>
        /// Each control field is null until something assigns it, so a handler that runs before
        /// assignment would throw NullReferenceException on any of them.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// tabControl1 is the container for tabPage1 through tabPage4, which split the inputs into
        /// four pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox Name3edt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Name2edt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Name1edt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox DeptNoedt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// CheckPowrite is a CheckBox, so its Checked property gives a plain true or false; it has
        /// no third state unless ThreeState is enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox CheckPowrite;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox packagetypeedt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox packageweightedt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox packagerangeedt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox shelflifeinedt;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox icetbledt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tarenoedt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox producteddatecheck;
        private System.Windows.Forms.Button fbutton1;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.DateTimePicker ProductDatePK;
        /// <summary>
        /// The grid's six column fields are declared further down, in the order Column5, Column1,
        /// Column2, Column3, Column4, Column6, so field order here does not show the on-screen
        /// column order.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        /// <summary>
        /// bs1 is a BindingSource that sits between a data source and bound controls; currency and
        /// position changes go through it rather than through the control.
        /// </summary>
        private System.Windows.Forms.BindingSource bs1;
        private System.Windows.Forms.TextBox TareWeightedt;
        private System.Windows.Forms.Label TareWeightlab;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox tarecombobox;
        private System.Windows.Forms.ComboBox barcodetypecbx;
        private System.Windows.Forms.ComboBox labelNocbx;
        private System.Windows.Forms.ComboBox AuxlabNocbx;
        private System.Windows.Forms.ComboBox barcodetypecbx1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox descriptionedt;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox NutrifaceNoedt;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// NutritionGridDb, controlbar1 and controlbar2 are LS2.Class types rather than standard
        /// controls, so their behaviour comes from that namespace and not from Windows Forms.
        /// </summary>
        private LS2.Class.gridcontrol NutritionGridDb;
        private System.Windows.Forms.CheckBox nutrifacenocheck;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Several numeric-looking inputs (item code, PLU number, unit price, dates, discounts,
        /// shelf life, valid days, trace group, limit price) use QuanotraTextBox rather than
        /// TextBox. Swapping one back to a plain TextBox changes the input handling that class
        /// applies.
        /// </summary>
        private LS2.Class.QuanotraTextBox Itemcodeedt;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox ShelflifePrint;
        private System.Windows.Forms.CheckBox PackedDatePrint;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.CheckBox TraceabilityFlag;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox salemessagecheck;
        private System.Windows.Forms.TextBox salemessageedt;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox ingredientsnocheck;
        private System.Windows.Forms.CheckBox text4printchk;
        private System.Windows.Forms.CheckBox text3printchk;
        private System.Windows.Forms.CheckBox text2printchk;
        private System.Windows.Forms.CheckBox text1printchk;
        private System.Windows.Forms.TextBox Ingredientsnoedt;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox traceabilitynoedt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox OriginNoedt;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox text4edt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox text3edt;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Text1edt and Text2edt start with a capital T while text3edt to text8edt do not; C# is
        /// case-sensitive, so code that builds or matches these names must keep the exact spelling.
        /// </summary>
        private System.Windows.Forms.TextBox Text2edt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox Text1edt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox7;
        private LS2.Class.QuanotraTextBox link2_discount;
        private LS2.Class.QuanotraTextBox link1_discount;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox6;
        private LS2.Class.QuanotraTextBox Discountedt;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox discountcombobox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox discounttbledt;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// contextMenuStrip1 holds four menu items and three separators; shortcut menus appear only
        /// on controls whose ContextMenuStrip property points to it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// WeightUnitEdt is the only control field declared public, so other classes can read or
        /// change this combo box directly and any rename breaks those callers.
        /// </summary>
        public System.Windows.Forms.ComboBox WeightUnitEdt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private LS2.Class.QuanotraTextBox Unitpriceedt;
        private LS2.Class.QuanotraTextBox shelflifeedt;
        private LS2.Class.QuanotraTextBox packedtimeedt;
        private LS2.Class.QuanotraTextBox packeddateedt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.CheckBox text8printchk;
        private System.Windows.Forms.CheckBox text7printchk;
        private System.Windows.Forms.CheckBox text6printchk;
        private System.Windows.Forms.CheckBox text5printchk;
        private System.Windows.Forms.TextBox text8edt;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox text7edt;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox text6edt;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox text5edt;
        private System.Windows.Forms.Label label45;
        private LS2.Class.QuanotraTextBox edValiddays;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox ValiddaysPrint;
        private LS2.Class.QuanotraTextBox TraceGroup;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cbLimitMode;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cbTraceMode;
        private System.Windows.Forms.Label label50;
        private LS2.Class.QuanotraTextBox PLUNoedt;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// openFileDialog2 is a separate instance from openFileDialog1, so each keeps its own
        /// Filter, InitialDirectory and last FileName between calls to ShowDialog.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.Label labImg;
        /// <summary>
        /// These columns are DataGridViewTextBoxColumn, so each cell edits as plain text and any
        /// number or date it holds must be parsed by the code that reads it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private LS2.Class.QuanotraTextBox limitPrice;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox GroupNoedt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button fbutton2;
        private System.Windows.Forms.TextBox serperdt;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox sersizedt;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TabControl tabControl2;
        private LS2.Class.controlbar controlbar1;
        private System.Windows.Forms.TextBox DeptNameedt;
        private System.Windows.Forms.Label label53;
        private LS2.Class.controlbar controlbar2;
        private System.Windows.Forms.TextBox packagepriceedt;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox edtGroupName;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.CheckBox UsePresentSystemTime;
        /// <summary>
        /// g_flag, tabTextArea and closeRect have no access modifier, which in a class means
        /// private, and start as false and empty rectangles until assigned.
        /// </summary>
        bool g_flag;
        /// <summary>
        /// tabTextArea is a RectangleF with float coordinates while closeRect is an integer
        /// Rectangle, so comparing or combining them needs an explicit conversion such as
        /// Rectangle.Round or Rectangle.Truncate.
        /// </summary>
        RectangleF tabTextArea;
        Rectangle closeRect;

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when called through Dispose(),
        /// and false when called from a finalizer, where managed objects may already have been
        /// collected and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form that never created a component container; calling
            // Dispose on a null reference would throw here.
            if (disposing && (components != null))
            {
                // Disposing the container releases every component added to it, such as non-visual
                // parts that hold unmanaged resources, in one call.
                components.Dispose();
            }
            // The base call runs in every case, disposing or not, so the Form still releases its
            // window handle and its child controls.
            base.Dispose(disposing);
        }
    }
}
