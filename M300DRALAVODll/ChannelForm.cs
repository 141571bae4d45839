using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    /// <summary>
    /// Base of the four channel setup forms: the sensor type and the four measurements of one
    /// channel. The subclass binds the controls to its slave board and channel attribute; TabForm1
    /// shows the form inside its channel panel.
    /// </summary>
    public class ChannelForm : Form
    {
        public ComboBox comboCh1SensorType;
        public ComboBox ch1m1Mode;
        public ComboBox ch1m2Mode;
        public ComboBox ch1m3Mode;
        public ComboBox ch1m4Mode;
        public ComboBox ch1m1Range;
        public ComboBox ch1m2Range;
        public ComboBox ch1m3Range;
        public ComboBox ch1m4Range;
        public ComboBox ch1m1Resolution;
        public ComboBox ch1m2Resolution;
        public ComboBox ch1m3Resolution;
        public ComboBox ch1m4Resolution;
        public ComboBox ch1M1Filter;
        public ComboBox ch1M2Filter;
        public ComboBox ch1M3Filter;
        public ComboBox ch1M4Filter;
        public TextBox ch1m1FP;
        public TextBox ch1m2FP;
        public TextBox ch1m3FP;
        public TextBox ch1m4FP;
        public ComboBox ch1m1AM;
        public ComboBox ch1m2AM;
        public ComboBox ch1m3AM;
        public ComboBox ch1m4AM;
        public ComboBox ch1m1BCh;
        public ComboBox ch1m2BCh;
        public ComboBox ch1m3BCh;
        public ComboBox ch1m4BCh;
        public ComboBox ch1m1BM;
        public ComboBox ch1m2BM;
        public ComboBox ch1m3BM;
        public ComboBox ch1m4BM;
        public Label label50;
        public Label label65;
        public Label label57;
        public Label label61;
        public Label label66;
        public Label label64;
        public Label label161;
        public Label label198;
        public Label label197;

        public SLAVEBOARD slave;
        public E_CHANNEL_ATTR chanattr;

        // ui : <control, cfg>; TabForm1 takes these bindings over into its own lists
        public Dictionary<Control, CfgData> m_UI_DATA = new Dictionary<Control, CfgData>();

        // Set by TabForm1.BindAllData: load every binding, save every binding, load from a priority on.
        public static Action ChanAttr_SetUI;
        public static Action ChanAttr_SaveUI;
        public static Action<object> ChanAttr_SetUI_prio;

        public ChannelForm(SLAVEBOARD slave, E_CHANNEL_ATTR chanattr)
        {
            this.slave = slave;
            this.chanattr = chanattr;
            InitializeComponent();
            BindUIData_ChannelSetup();
        }

        private void InitializeComponent()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            var p = TabForm1.Flow(this, true);
            TabForm1.Add(p, label50 = new Label(), "label50", "Sensor");
            TabForm1.Add(p, comboCh1SensorType = new ComboBox(), "comboCh1SensorType");
            TabForm1.Br(p);
            TabForm1.Cap(p, "");
            TabForm1.Add(p, label65 = new Label(), "label65", "Unit");
            TabForm1.Add(p, label57 = new Label(), "label57", "Range");
            TabForm1.Add(p, label61 = new Label(), "label61", "Resolution");
            TabForm1.Add(p, label66 = new Label(), "label66", "Filter");
            TabForm1.Add(p, label64 = new Label(), "label64", "FP");
            TabForm1.Add(p, label161 = new Label(), "label161", "Measurement A");
            TabForm1.Add(p, label198 = new Label(), "label198", "Channel B");
            TabForm1.Add(p, label197 = new Label(), "label197", "Measurement B");
            TabForm1.Br(p);
            Row(p, 1, ch1m1Mode = new ComboBox(), ch1m1Range = new ComboBox(), ch1m1Resolution = new ComboBox(), ch1M1Filter = new ComboBox(),
                ch1m1FP = new TextBox(), ch1m1AM = new ComboBox(), ch1m1BCh = new ComboBox(), ch1m1BM = new ComboBox());
            Row(p, 2, ch1m2Mode = new ComboBox(), ch1m2Range = new ComboBox(), ch1m2Resolution = new ComboBox(), ch1M2Filter = new ComboBox(),
                ch1m2FP = new TextBox(), ch1m2AM = new ComboBox(), ch1m2BCh = new ComboBox(), ch1m2BM = new ComboBox());
            Row(p, 3, ch1m3Mode = new ComboBox(), ch1m3Range = new ComboBox(), ch1m3Resolution = new ComboBox(), ch1M3Filter = new ComboBox(),
                ch1m3FP = new TextBox(), ch1m3AM = new ComboBox(), ch1m3BCh = new ComboBox(), ch1m3BM = new ComboBox());
            Row(p, 4, ch1m4Mode = new ComboBox(), ch1m4Range = new ComboBox(), ch1m4Resolution = new ComboBox(), ch1M4Filter = new ComboBox(),
                ch1m4FP = new TextBox(), ch1m4AM = new ComboBox(), ch1m4BCh = new ComboBox(), ch1m4BM = new ComboBox());

            foreach (var c in new[] { comboCh1SensorType, ch1m1Mode, ch1m2Mode, ch1m3Mode, ch1m4Mode })
                c.SelectedIndexChanged += SensorTypeOrUnit_SelectedIndexChanged;
        }

        /// <summary>
        /// The row of measurement n: its caption, then its controls, named as their fields are.
        /// </summary>
        private static void Row(FlowLayoutPanel p, int n, ComboBox mode, ComboBox range, ComboBox resolution, ComboBox filter,
            TextBox fp, ComboBox am, ComboBox bch, ComboBox bm)
        {
            string m = n.ToString();
            TabForm1.Cap(p, "M" + m);
            TabForm1.Add(p, mode, "ch1m" + m + "Mode");
            TabForm1.Add(p, range, "ch1m" + m + "Range");
            TabForm1.Add(p, resolution, "ch1m" + m + "Resolution");
            TabForm1.Add(p, filter, "ch1M" + m + "Filter");
            TabForm1.Add(p, fp, "ch1m" + m + "FP");
            TabForm1.Add(p, am, "ch1m" + m + "AM");
            TabForm1.Add(p, bch, "ch1m" + m + "BCh");
            TabForm1.Add(p, bm, "ch1m" + m + "BM");
            TabForm1.Br(p);
        }

        protected virtual void BindUIData_ChannelSetup()
        {
        }

        /// <summary>
        /// Each control can be bound only once: Dictionary.Add throws on a duplicate key.
        /// </summary>
        protected void DataBind(CfgData data)
        {
            m_UI_DATA.Add(data.ui.ctrl, data);
        }

        /// <summary>
        /// The unit lists are built from the stored sensor type, and the unit labels of the outputs
        /// and setpoints from the chosen unit, so a choice is saved at once and the bindings after
        /// it are loaded again (nothing while the configuration is loading).
        /// </summary>
        private void SensorTypeOrUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TabForm1.OnLoading)
                return;
            CfgData cfgData = m_UI_DATA[(Control)sender];
            cfgData.SaveUI();
            ChanAttr_SetUI_prio(cfgData.priority + 1);
        }
    }
}
