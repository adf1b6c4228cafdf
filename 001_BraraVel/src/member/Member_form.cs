/*
 * Lists members in pages of rows that are built at runtime and switches to an embedded add or edit
 * form. A list request goes out through Common_Thread with this form's handle and a message flag.
 * The reply comes back as a window message, which WndProc parses before show_data works out the
 * page count and show_member_on_view rebuilds the rows. The paging arrows and the search button go
 * through common_load_member_show_data, which reads the page state back from the pager controls
 * and clamps it. Each row keeps hidden labels in a fixed order, and the detail and edit handlers
 * read them back by index. Load must run first, because it creates cfd and anmf, which the add and
 * edit paths use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.e_pay_form;
using BraraVel.entity;
using BraraVel.shelder;

namespace BraraVel.member
{
    public partial class Member_form : Form
    {
        /// <summary>
        /// Passed to the detail dialogs and to Add_new_member_form, and used in show_member_on_view
        /// when working out screen positions.
        /// </summary>
        public Main_form main_form;
        #region//扩展变量
        /// <summary>
        /// Hosts anmf. It is docked to fill the form and added to this form's Controls in Load, and
        /// it is shown in place of member_panel while adding or editing.
        /// </summary>
        Panel add_new_panel = new Panel();
        bool has_add_add = false;
        /// <summary>
        /// Created in Load with cmd set to back_to_show_data_view, then handed to anmf so that
        /// control can return to the list view.
        /// </summary>
        private Common_CF_Delegate cfd;
        public Add_new_member_form anmf;
        #endregion
        #region//分页查询数据
        /// <summary>
        /// Written by common_load_member_show_data just before each request, and read back by
        /// show_data when the reply arrives to fill the pager and work out the page count.
        /// </summary>
        public long def_page_size = CONST_MAP.e_data_line_size;
        /// <summary>
        /// Current page as clamped by the last common_load_member_show_data call. show_data copies
        /// it into cur_page_edit once the reply is in.
        /// </summary>
        public long def_cur_page = 1;
        #endregion
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds one extended window style bit to the styles the base class already built.
                // The |= keeps those existing bits.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Only three custom message ids are handled here, and those are not passed to base.
            // Every other message falls through to base.WndProc so normal window handling goes on.
            switch (m.Msg)
            {
                case CONST_MAP.MEMBER_LIST_FLAG:
                    // The sending thread puts a pointer to an MSG_Lparam in LParam, and GetLParam
                    // marshals that pointer back into the struct.
                    MSG_Lparam msg_lp = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    Member_rt_bean mrb = new Member_rt_bean();
                    // A nonzero rt_code is dropped without any message, so the rows already on
                    // screen stay as they were.
                    if (msg_lp.rt_code == 0)
                    {
                        Common_Util.Common_Util.PARSE_JSON_OBJ<Member_rt_bean>(msg_lp.rt_json, mrb);
                        if (mrb.code == 0)
                        {
                            Common_Util.Common_Util.LOG("会员数据回填");
                            // A null or empty result becomes an empty array with count 0.
                            // show_data then gets 0 / size = 0 pages and the pager reads "0 页". On
                            // the next paging click the 0 total clamps the page to 0, and the
                            // lower bound lifts it back to 1.
                            if (mrb.data == null || mrb.data.Length == 0)
                            {
                                mrb.data = new Member_info_bean[0];
                                mrb.count = 0;
                            }
                            show_data(mrb);
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(mrb.msg);
                        }
                    }
                    break;
                case CONST_MAP.MEMBER_BASE_DETAIL_FLAG:
                    MSG_Lparam msg_lpbd = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (msg_lpbd.rt_code == 0)
                    {
                        Member_base_detail_rt_bean mrbb = new Member_base_detail_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ<Member_base_detail_rt_bean>(msg_lpbd.rt_json, mrbb);
                        if (mrbb.code == 0)
                        {
                            // ShowDialog is modal, so WndProc does not return until the detail
                            // dialog is closed.
                            Member_base_detail_form mbff = new Member_base_detail_form(main_form);
                            mbff.mib = mrbb.data;
                            mbff.StartPosition = FormStartPosition.CenterParent;
                            mbff.ShowDialog();
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(mrbb.msg);
                        }
                    }
                    break;
                case CONST_MAP.MEMBER_DETAIL_FLAG:
                    MSG_Lparam msg_lpd = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (msg_lpd.rt_code == 0)
                    {
                        Member_detail_rt_bean mdrb = new Member_detail_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ<Member_detail_rt_bean>(msg_lpd.rt_json, mdrb);
                        if (mdrb.code == 0)
                        {
                            // Handles the reply to to_member_detail_res_fun the same way as the
                            // base-detail case, but with the full detail bean and form.
                            Member_detail_form  mbff = new Member_detail_form(main_form);
                            mbff.mib = mdrb.data;
                            mbff.StartPosition = FormStartPosition.CenterParent;
                            mbff.ShowDialog();
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(mdrb.msg);
                        }
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        #region//公共控件
        /// <summary>
        /// Row height, used both as each row panel's Height and as the vertical step between rows.
        /// Row n (1-based) sits at (n-1)*35.
        /// </summary>
        int line_hei = 35;
        /// <summary>
        /// Top offset of every label inside a row, matching the header labels' Y of 8.
        /// </summary>
        int line_pt = 8;
        Font line_font = new System.Drawing.Font("Microsoft YaHei", 9F);
        /// <summary>
        /// Mirrors the row panels added to show_data_view. New rows are appended here, and replaced
        /// rows are removed when a page is rebuilt.
        /// </summary>
        List<Control> show_data_list = new List<Control>();
        #endregion//公共控件

        public Member_form(Main_form main_form)
        {
            // main_form is stored before InitializeComponent, so it is already set for anything
            // the designer code triggers.
            this.main_form = main_form;
            InitializeComponent();
        }
        public void for_add_member_trigger_fun(int type)
        {
            // Type 0 clears the filter so the reload lists every member. Any other value keeps the
            // current filter text.
            if (type == 0)
            {
                condition_edit.Text = "";
            }
            refresh_cur_page_data();
        }
        public void refresh_cur_page_data()
        {
            // Type 0 keeps the page number shown in cur_page_edit, only clamping it to the known
            // page range before the request.
            common_load_member_show_data(0);
        }
        public void back_to_show_data_view()
        {
            // Used as cfd.cmd, so the add or edit form can bring the list back into view.
            member_panel.Visible = true;
            add_new_panel.Visible = false;
        }

        private void new_member_btn_Click(object sender, EventArgs e)
        {
            // anmf is created in Load, so this handler relies on Load having run.
            member_panel.Visible = false;
            add_new_panel.Visible = true;
            if (!has_add_add)
            {
                has_add_add = true;
            }
            // A null mib is what separates adding from editing; pre_to_upd_member sets a row's
            // data here instead. control_soh_by_condition runs after mib is set on both paths.
            anmf.mib = null;
            anmf.control_soh_by_condition();
            anmf.cfd = this.cfd;
            anmf.member_trigger_form = this;
            anmf.Show();
            anmf.control_loc();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        public void common_load_data()
        {
            // Resets the pager before loading, so the first request asks for page 1 of at most 1
            // known page.
            control_sep_s_o_h_loc();
            common_load_member_show_data(0);
        }
        /// <summary>
        /// 对于到外部设计器,SEP PAGE AREA ,只能看到搜索按钮的视图影响,如果多带带修改2个label-label.lo 并不会同步,所以必须手动改变其位置
        /// </summary>
        public void control_sep_s_o_h_loc()
        {
            // The page size box and its caption are hidden, but page_size_edit is still read as
            // text by common_load_member_show_data.
            label2.Visible = false;
            page_size_edit.Visible = false;
            sum_page_hide_label.Visible = false;
            // Moves label3 onto label2's X and shifts the total label left by the same amount.
            // With the designer's 270 and 183, hw = 87, label3 goes to 183 and sum_page_show_label
            // from 296 to 209. Because label2 never moves, a second call gets hw = 0 and changes
            // nothing.
            int hw = label3.Location.X - label2.Location.X;
            label3.Left = label3.Left - hw;
            sum_page_show_label.Left = sum_page_show_label.Left - hw ;

            init_sep_area();
        }


        private void Member_form_Load(object sender, EventArgs e)
        {
            // cfd has to exist before anmf is built below, because anmf receives it.
            cfd = new Common_CF_Delegate(this);
            cfd.cmd = this.back_to_show_data_view;
            page_size_edit.Text = CONST_MAP.e_data_line_size.ToString();
            init_grid_view();
            control_grid_view_e_statu();
            show_data_view.AutoScroll = false;
            #region//set condition edit init statu
            // The greyed hint text doubles as the empty-filter marker. The focus and blur
            // handlers, and load_member_show_data, all compare against this exact string.
            condition_edit.Text = "请输入会员卡号,手机号或会员名称";
            condition_edit.ForeColor = Color.Silver;
            condition_edit.GotFocus += condition_edit_focus_res_fun;
            condition_edit.LostFocus += condition_edit_blur_res_fun;
            show_data_view.AutoScroll = true;
            #endregion
            add_new_panel.Visible = false;
            add_new_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            // An existing live anmf is reused. A new one is built only if none exists or the old
            // one was disposed.
            if (anmf == null || anmf.IsDisposed == true)
            {
                anmf = null;
                anmf = new Add_new_member_form(this.main_form);
                // A Form can only be placed inside another control's Controls when TopLevel is
                // false.
                anmf.TopLevel = false;
                anmf.Dock = DockStyle.Fill;
                anmf.cfd = cfd;
                anmf.control_loc();
                 add_new_panel.Controls.Add(anmf);
            }
            // add_new_panel is added next to member_panel, and both are docked to fill the form.
            // Visible flags on the two panels decide which one the user sees.
            this.Controls.Add(add_new_panel);
        }

        public  void add_new_panel_paint(object sender, PaintEventArgs e)
        {
            // Paints the add panel's frame with the shared Draw_border helper, using the same
            // flags as the form's own Paint handler.
            Common_Util.Common_Util.Draw_border(e.Graphics, add_new_panel ,false, true );
        }
#region//滚动条删除事件
        public void show_data_view_verti_scoll_res_fun(object sender,ScrollEventArgs e)
        {
            int new_pos = e.NewValue;
            Common_Util.Common_Util.LOG(new_pos.ToString());
            // Starts at index 1, so the first row keeps its place. Each later row i goes to
            // i*Height - NewValue. With a height of 35 and NewValue 70, row 3 lands at 105 - 70 =
            // 35.
            for (int i = 1, y = show_data_view.Controls.Count; i < y; i++)
            {
                Control ct = show_data_view.Controls[i];
                Point p = ct.Location;
                p.Y = i * show_data_view.Controls[i].Height - new_pos;
                ct.Location = p;
            }
        }
#endregion
        #region//condition edit blur focus  事件
        private void condition_edit_blur_res_fun(object sender, EventArgs e)
        {
            // Runs on LostFocus and from panel6_Click. A blank or whitespace-only box gets the
            // silver hint back.
            string c = condition_edit.Text.ToString().Trim();
            if (Common_Util.Common_Util.CHECK_EMPTY(c)) {
                condition_edit.Text = "请输入会员卡号,手机号或会员名称";
                condition_edit.ForeColor = Color.Silver;
            }
        }

        private void condition_edit_focus_res_fun(object sender, EventArgs e)
        {
            string c = condition_edit.Text.ToString().Trim();
            // Only the exact hint text is cleared, so anything the user typed stays. The colour
            // turns black either way.
            if (c == "请输入会员卡号,手机号或会员名称")
            {
                condition_edit.Text = "";
            }
            condition_edit.ForeColor = Color.Black;
        }

        #endregion
        public void adj_show_data_view_son_chs_width()
        {
            // Every row panel is stretched to the viewport's current width, including the first
            // one.
            for (int i = 0; i < show_data_view.Controls.Count; i++)
            {
                Control ct = show_data_view.Controls[i];
                ct.Width = show_data_view.Width;
            }
        }
        /// <summary>
        /// Child form  trigger this method need to invoke method too 
        /// 1.but this mothod also will be trigger on the self tigger
        /// 2.beacuse the length is separate ,so sub form also need to adj by invoke
        /// 3.windows size change ,too 
        /// </summary>
        public void control_size()
        {
            // The viewport fills the space between its own top and the pager's top. With the
            // designer layout that is 399 - 77 = 322 pixels high.
            int ww = show_data_view.Parent.Width;
            int hh = sep_page_panel.Location.Y - show_data_view.Location.Y;
            show_data_view.Width = ww;
            show_data_view.Height = hh;
            adj_show_data_view_son_chs_width();
            // anmf is also repositioned when it exists. A disposed anmf ends the method without
            // relocating it, but the list has already been resized.
            if (anmf != null)
            {
                if (anmf.IsDisposed == true)
                {
                    return;
                }
                anmf.control_loc();
            }
        }

        public void init_grid_view()
        {
        }

        public void control_grid_view_e_statu()
        {
        }

        #region//初始化分页area状态
        public void init_sep_area()
        {
            // Puts the pager back to page 1 of 1, so the next clamp in
            // common_load_member_show_data cannot go past page 1 until a reply updates the hidden
            // total.
            cur_page_edit.Text = "1";
            page_size_edit.Text = def_page_size.ToString();
            sum_page_hide_label.Text = "1";
            sum_page_show_label.Text = "1 页";
        }
        #endregion
        #region//公共成功加载member show data 的触发函数
        public void common_load_member_show_data(int type)
        {
            // The page, the hidden total and the page size are read back from the UI text. The
            // last reply's values, as written by show_data, drive the next request.
            string def_page_s = cur_page_edit.Text.ToString().Trim();
            string def_sum_page__s = sum_page_hide_label.Text.ToString().Trim();
            string def_page_size_s = page_size_edit.Text.ToString().Trim();

            // These defaults are used whenever check_int rejects the text: page 1, total 1, and
            // the page size field.
            long def_page = 1;
            long def_sum_page = 1;
            long def_page_size = this.def_page_size;

            if (Common_Util.Common_Util.check_int(def_page_s)) {
                def_page = long.Parse(def_page_s);
            }
            if (Common_Util.Common_Util.check_int(def_sum_page__s)) {
                def_sum_page = long.Parse(def_sum_page__s);
            }
            if (Common_Util.Common_Util.check_int(def_page_size_s))
            {
                def_page_size = long.Parse(def_page_size_s);
            }
            // Type 1 goes to the first page, 2 to the previous, 3 to the next and 4 to the last. 0
            // and any other value keep the current page.
            if (type != 0)
            {
                if (type == 1)
                {
                    def_page = 1;
                }
                else if (type == 2)
                {
                    def_page = def_page - 1;
                }
                else if (type == 3)
                {
                    def_page = def_page + 1;
                }
                else if (type == 4)
                {
                    def_page = def_sum_page;
                }
            }
            // The upper clamp runs before the lower one. Next from page 3 of 3 gives 4 → 3.
            // Previous from page 1 gives 0 → 1. With a total of 0, both clamps run and the page
            // ends at 1.
            if (def_page >= def_sum_page)
            {
                def_page = def_sum_page;
            }
            if (def_page < 1)
            {
                def_page = 1;
            }
            // Stored before the request so show_data can write them back into the pager when the
            // asynchronous reply arrives.
            this.def_page_size = def_page_size;
            this.def_cur_page = def_page;
            load_member_show_data(def_page, def_page_size);
        }
        #endregion
        #region//加载member数据
        public  void load_member_show_data(long page,long page_size)
        {
            // Any load switches back to the list view, even when called while the add or edit form
            // is showing.
            member_panel.Visible = true;
            add_new_panel.Visible = false;
            Msg_Info m_info = new Msg_Info();
            m_info.MSG_FLAG = CONST_MAP.MEMBER_LIST_FLAG;
            // The reply is delivered to this window's handle as MEMBER_LIST_FLAG and handled in
            // WndProc.
            m_info.Hwnd = this.Handle;
            m_info.SHOW_LOADING = false;
            Common_Thread ct = new Common_Thread();
            ct.M_info = m_info;
            ct.Url = "https://www.payservice.example/api/member/list";
            Dictionary<string, string> d_pm = new Dictionary<string, string>();
            d_pm.Add("page", page.ToString());
            d_pm.Add("limit", page_size.ToString());
            // The hint text, or a blank box, is sent as an empty memberNo, which the request uses
            // as the filter value.
            string con =  condition_edit.Text.ToString().Trim();
            if (Common_Util.Common_Util.CHECK_EMPTY(con) || con == "请输入会员卡号,手机号或会员名称")
            {
                con = "";
            }
            if (con != null && con == "请输入会员卡号,手机号或会员名称")
            {
                con = "";
            }
            d_pm.Add("memberNo", con);
            ct.Para_map = d_pm;
            ct.SEND_URL();
        }
        public void show_data(Member_rt_bean mrb)
        {
            // Guards the division below: a size of 0 or less falls back to
            // CONST_MAP.e_data_line_size.
            if (def_page_size <= 0)
            {
                def_page_size = CONST_MAP.e_data_line_size;
            }
            // Ceiling division. For count 23 and size 10, 23 / 10 = 2 with remainder 3, so there
            // are 3 pages. For count 20 it stays 2.
            long sum_page = mrb.count / def_page_size;
            if (mrb.count % def_page_size > 0)
            {
                sum_page = sum_page + 1;
            }
            // The hidden label keeps the bare number for common_load_member_show_data to parse.
            // The visible one adds the page suffix.
            sum_page_hide_label.Text = sum_page.ToString();
            sum_page_show_label.Text = sum_page.ToString() + " 页";
            cur_page_edit.Text = def_cur_page.ToString();
            page_size_edit.Text = def_page_size.ToString();
            show_member_on_view(mrb.data);
        }

        public  void clear_has_in_data()
        {
            // Removes every row from the viewport. Controls.Clear detaches the rows without
            // disposing them, and show_data_list is left as it is.
            this.show_data_view.Controls.Clear();
        }

        public void show_member_on_view(Member_info_bean[] mib_arr)
        {
            bool can_load_shelder = false;
            shelder_form shf = null;
            if (can_load_shelder == true)
            {
                try
                {
                    System.Drawing.Rectangle rec = show_data_view.ClientRectangle;
                    System.Drawing.Rectangle r = RectangleToScreen(rec);
                    r.Width = show_header_panel.Width - 2;
                    r.Y = RectangleToScreen(main_form.DisplayRectangle).Y;
                    r.Y = r.Y + this.Location.Y;
                    r.Y = r.Y + this.member_panel.Location.Y;
                    r.Y = r.Y + this.show_data_view.Location.Y;
                    r.X += 1;
                    //load sheler
                    shf = new shelder_form();
                    ALL_TRANS_FORM atf = new ALL_TRANS_FORM(main_form);
                    atf.Text = "vvs";
                    atf.Show();//must load on front 
                    shf.show_loc = r;
                    shf.out_atf = atf;
                    shf.Show();
                }
                catch (Exception e1)
                {

                }
            }
            // 1-based count of rows built so far. It sets each row's top, so the third row sits at
            // (3-1)*35 = 70.
            int o_count = 0;

            try
            {
                if (mib_arr != null && mib_arr.Length > 0)
                {
                    // New rows are collected in an array and added in one AddRange call once all
                    // are built.
                    Control[] to_array = new Control[mib_arr.Length];
                    int to_array_c = 0;
                    #region//Remove OLD CONTROLS
                    // The old rows are snapshotted before the new ones are appended. They
                    // therefore occupy indices 0 to Count-1, which the removal loop below depends
                    // on.
                    List<Control> old_rm_cts = new List<Control>();
                    for (int i = 0; i < show_data_view.Controls.Count; i++)
                    {
                        old_rm_cts.Add(show_data_view.Controls[i]);
                    }
                    #endregion
                    foreach (Member_info_bean li in mib_arr)
                    {
                        o_count++;
                        Panel p = new Panel();
                        // Row width is the header width minus the scrollbar width, so rows line up
                        // with the header columns.
                        p.Width = show_header_panel.Width - CONST_MAP.DEF_SCROLL_BAR_WID;
                        p.Height = line_hei;
                        p.Font = line_font;
                        p.BackColor = Color.Transparent;
                        p.BackgroundImage = Properties.Resources.trade_line_bc;
                        p.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        // Shifted left by the current horizontal scroll, so new rows line up with
                        // content that is already scrolled.
                        p.Location = new System.Drawing.Point(-show_data_view.HorizontalScroll.Value, (o_count - 1) * line_hei);
                        #region//会员姓名
                        Label ll_memberName = new Label();
                        ll_memberName.Text = li.memberName == null ? "" : li.memberName;
                        ll_memberName.AutoSize = true;
                        // Each cell takes its X from the matching header label, so moving a header
                        // label moves its column.
                        ll_memberName.Location = new System.Drawing.Point(name_header_label.Location.X, line_pt);
                        ll_memberName.BackColor = Color.Transparent;
                        p.Controls.Add(ll_memberName);
                        #endregion
                        #region//性别
                        Label ll_sex = new Label();
                        // A null sex is written back to the bean as "0". That value then shows as
                        // 女 and is also stored in the hidden sex label.
                        if (li.sex == null)
                        {
                            li.sex = "0";
                        }
                        string sexd = li.sex == "0" ? "女" : "男";
                        ll_sex.Text = sexd;
                        ll_sex.AutoSize = true;
                        ll_sex.BackColor = Color.Transparent;
                        ll_sex.Location = new System.Drawing.Point(sex_header_label.Location.X, line_pt);
                        p.Controls.Add(ll_sex);
                        #endregion
                        #region//STATU

                        // Status 0 shows 停用, 1 shows 启用, and any other value shows 未绑定手机号.
                        string statud = ((li.status == 0) ? "停用" : ((li.status == 1) ? "启用" : "未绑定手机号"));
                        Label ll_sstatus = new Label();
                        ll_sstatus.Text = statud;
                        ll_sstatus.AutoSize = true;
                        ll_sstatus.BackColor = Color.Transparent;
                        ll_sstatus.Location = new System.Drawing.Point(statu_header_label.Location.X, line_pt);
                        p.Controls.Add(ll_sstatus);
                        #endregion
                        #region//BALANCE
                        Label ll_balance = new Label();
                        ll_balance.Text =  Common_Util.Common_Util.UINT_FEN_TO_YUAN(li.balance);
                        ll_balance.AutoSize = true;
                        ll_balance.BackColor = Color.Transparent;
                        ll_balance.Location = new Point(balance_header_label.Location.X, line_pt);
                        p.Controls.Add(ll_balance);
                        #endregion
                        #region//手机号码
                        Label mem_tel = new Label();
                        mem_tel.Text = li.tel == null ? "" : li.tel;
                        mem_tel.AutoSize = true;
                        mem_tel.BackColor = Color.Transparent;
                        mem_tel.Location = new Point(phone_header_label.Location.X, line_pt);
                        p.Controls.Add(mem_tel);
                        #endregion
                        #region//**POINT**

                        Label li_poin = new Label();
                        li_poin.BackColor = Color.Transparent;
                        // A null point shows as "0" here, while the hidden point label below
                        // stores "" for the same case.
                        li_poin.Text = li.point == null ? "0" : li.point.ToString();
                        li_poin.AutoSize = true;
                        li_poin.Location = new Point(point_header_label.Location.X, line_pt);
                        p.Controls.Add(li_poin);
                        #endregion
                        #region//操作 -》修改按钮
                        Label member_detail_btn = new Label();
                        member_detail_btn.Text = "【详情】";
                        member_detail_btn.AutoSize = true;
                        member_detail_btn.Location = new System.Drawing.Point(ope_header_label.Location.X - 5, line_pt);
                        member_detail_btn.BackColor = Color.Transparent;
                        p.Controls.Add(member_detail_btn);
                        #region//member detail
                        member_detail_btn.Click += to_member_detail_res_fun;
                        #endregion
                        #region//修改按钮
                        Label mod_btn = new Label();
                        mod_btn.Text = "【修改】";
                        mod_btn.ForeColor = Color.Red;
                        mod_btn.AutoSize = true;
                        // Placed right after the detail label, using that label's Width at the
                        // time of this line.
                        mod_btn.Location = new System.Drawing.Point(member_detail_btn.Location.X + member_detail_btn.Width, line_pt);
                        mod_btn.BackColor = Color.Transparent;
                        p.Controls.Add(mod_btn);
                        #endregion
                        #region//upd member res handle
                        mod_btn.Click += upd_member_res_fun;
                        #endregion
                        #endregion
                        #region//invisible data

                        // The hidden labels must stay last and in this order. Counting from the
                        // end: memberId -1, name -2, tel -3, memberName -4, sex -5, point -6,
                        // amount -7, birthday -8, remark -9, status -10. Adding any control after
                        // them breaks upd_member_res_fun and to_member_detail_res_fun.
                        Label i_status = new Label();
                        i_status.Visible = false;
                        i_status.Text = li.status.ToString();
                        p.Controls.Add(i_status);

                        Label i_mremark = new Label();
                        i_mremark.Visible = false;
                        i_mremark.Text = li.remark == null ? "" : li.remark.ToString();
                        p.Controls.Add(i_mremark);

                        Label i_birthday = new Label();
                        i_birthday.Visible = false;
                        i_birthday.Text = li.birthday == null ? "" : li.birthday.ToString();
                        p.Controls.Add(i_birthday);

                        Label i_amount = new Label();
                        i_amount.Visible = false;
                        // Stores the amount already formatted by UINT_FEN_TO_YUAN, so edits
                        // receive the formatted text rather than the raw value.
                        i_amount.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(li.amount);
                        p.Controls.Add(i_amount);

                        Label i_point = new Label();
                        i_point.Visible = false;
                        i_point.Text = li.point == null ? "" : li.point.ToString();
                        p.Controls.Add(i_point);

                        Label i_sex = new Label();
                        i_sex.Visible = false;
                        i_sex.Text = li.sex == null ? "" : li.sex.ToString();
                        p.Controls.Add(i_sex);

                        Label i_memberName = new Label();
                        i_memberName.Visible = false;
                        i_memberName.Text = li.memberName == null ? "" : li.memberName;
                        p.Controls.Add(i_memberName);

                        Label i_tel = new Label();
                        i_tel.Visible = false;
                        i_tel.Text = li.tel == null ? "" : li.tel;
                        p.Controls.Add(i_tel);

                        Label i_name = new Label();
                        i_name.Visible = false;
                        i_name.Text = li.memberName == null ? "" : li.memberName;
                        p.Controls.Add(i_name);

                        Label i_memberId = new Label();
                        i_memberId.Visible = false;
                        i_memberId.Text = li.memberId == null ? "" : li.memberId;
                        p.Controls.Add(i_memberId);

                        #endregion
                        show_data_list.Add(p);
                        to_array[to_array_c] = p;
                        to_array_c++;
                    }
                    // AddRange appends the new rows after the old ones, so the old rows keep
                    // indices 0 to old count - 1.
                    show_data_view.Controls.AddRange(to_array);
                    //remove old cons
                    for (int i = old_rm_cts.Count - 1; i >= 0; i--)
                    {
                        show_data_view.Controls.RemoveAt(i);
                        show_data_list.Remove(old_rm_cts[i]);
                        old_rm_cts[i].Dispose();
                    }
                    Common_Util.Common_Util.control_view_horizen_scroll_bar_hide(show_data_view, show_header_panel.Width);

                }
                else
                {
                    // no member found: the previous rows go
                    show_data_list.Clear();
                    // Disposing a control removes it from its parent's Controls, so Count drops
                    // each time and the loop ends when the viewport is empty.
                    while (show_data_view.Controls.Count > 0)
                    {
                        show_data_view.Controls[0].Dispose();
                    }
                }
            }
            catch (Exception e)
            {
            }
            if (can_load_shelder == true)
            {
                shf.CLOSE_SHELER();
            }
        }
#endregion
        #region//分页handle
        public void common_click_eff_fun(Panel p, bool is_down)
        {
            // The arrow panels sit inside the bordered frame panels, so the pressed look is shown
            // on p.Parent, not on the arrow itself.
            if (is_down)
            {
                p.Parent.BackgroundImage = Properties.Resources.sep_btn_border_down;
            }
            else
            {
                p.Parent.BackgroundImage = Properties.Resources.sep_btn_bormal_border;
            }
        }

        private void frist_panel_MouseDown(object sender, MouseEventArgs e)
        {
            // Shared by all four arrow panels, which the designer wires to these same MouseDown
            // and MouseUp handlers.
            Panel p = (Panel)sender;
            common_click_eff_fun(p, true);
        }

        private void frist_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Panel p = (Panel)sender;
            common_click_eff_fun(p, false);
        }

        private void frist_panel_Click(object sender, EventArgs e)
        {
            // Type 1 jumps to page 1.
            this.common_load_member_show_data(1);
        }

        private void prev_panel_Click(object sender, EventArgs e)
        {
            // Type 2 goes back one page, clamped to at least 1.
            this.common_load_member_show_data(2);
        }

        private void next_panel_Click(object sender, EventArgs e)
        {
            // Type 3 goes forward one page, clamped to the total from the last reply.
            this.common_load_member_show_data(3);
        }

        private void last_panel_Click(object sender, EventArgs e)
        {
            // Type 4 jumps to the total from the last reply.
            this.common_load_member_show_data(4);
        }

        private void panel6_Click(object sender, EventArgs e)
        {
            // Also wired to panel2. The blur runs first so that a blank box becomes the hint text,
            // which the request then sends as an empty filter. Type 1 starts the results at page
            // 1.
            condition_edit_blur_res_fun(null, null);
            this.common_load_member_show_data(1);
        }

        #endregion 
        #region//更新会员控件事件
        //会员信息修改函数
        public void common_upd_btn_eff_fun(Panel p, bool is_down)
        {
            if (is_down)
            {
                // Unlike common_click_eff_fun, this swaps the background image on p itself, not on
                // its parent.
                p.BackgroundImage = Properties.Resources.upd_btn_down;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.upd_btn_up;
            }
        }

        private void upd_member_panel_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void upd_member_panel_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void upd_btn_pane_click(object sender, EventArgs e)
        {
        }
        #endregion

        private void new_member_btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Wired to both the panel and its caption label, so pressing either one gives the
            // pressed look.
            Common_Util.Common_Util.common_ui_btn_down(new_member_btn, true);
        }

        private void new_member_btn_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(new_member_btn, false);
        }


        private void member_base_detail_panel_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void member_base_detail_panel_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void member_detail_panel_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void member_detail_panel_MouseDown(object sender, MouseEventArgs e)
        {

        }

        public void pre_to_base_detail()
        {

        }

        private void base_detail_panel_click(object sender, EventArgs e)
        {
            pre_to_base_detail();
        }

        public void pre_to_detail()
        {

        }
        private void detail_panel_click(object sender, EventArgs e)
        {
            pre_to_detail();
        }

        public void to_member_detail_res_fun(object sender, EventArgs e)
        {
            // sender must be a label inside a row panel built by show_member_on_view, so that
            // Parent is the row.
            Control send = (Control)sender;
            // The last control in the row is the hidden member id label. The reply comes back as
            // message MEMBER_DETAIL_FLAG, which WndProc turns into a modal Member_detail_form.
            Control ct_copy = send.Parent.Controls[send.Parent.Controls.Count - 1];
            string id = ct_copy.Text;
            Dictionary<string, string> d_pm = new Dictionary<string, string>();
            d_pm.Add("memberId", id);
            Msg_Info m_info = new Msg_Info();
            m_info.MSG_FLAG = CONST_MAP.MEMBER_DETAIL_FLAG;
            m_info.Hwnd = this.Handle;
            Common_Thread ct = new Common_Thread();
            ct.M_info = m_info;
            ct.Para_map = d_pm;
            ct.Url = "https://www.payservice.example/api/member/getAllMemberInfo";
            ct.SEND_URL();
        }
        //FORM TO update member forms
        /// <summary>
        /// 点击修改会员按钮触发的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void upd_member_res_fun(object sender, EventArgs e)
        {
            Control send = (Control)sender;
            Member_info_bean mb = new Member_info_bean();
            // The offsets follow the hidden label order in show_member_on_view. Controls[0] is the
            // visible name label.
            string memberId_ = send.Parent.Controls[send.Parent.Controls.Count - 1].Text;
            string memberName_ = send.Parent.Controls[send.Parent.Controls.Count - 2].Text;
            string tel_ = send.Parent.Controls[send.Parent.Controls.Count - 3].Text;
            string pname_ = send.Parent.Controls[0].Text;//pname 
            string sex = send.Parent.Controls[send.Parent.Controls.Count - 5].Text;
            string point_ = send.Parent.Controls[send.Parent.Controls.Count - 6].Text;
            string amount = send.Parent.Controls[send.Parent.Controls.Count - 7].Text;
            string birthday = send.Parent.Controls[send.Parent.Controls.Count - 8].Text;
            string mremark = send.Parent.Controls[send.Parent.Controls.Count - 9].Text;
            string m_status = send.Parent.Controls[send.Parent.Controls.Count - 10].Text;
            mb.memberId = memberId_;
            mb.memberName = memberName_;
            mb.tel = tel_;
            mb.sex = sex;
            mb.point = point_;
            mb.birthday = birthday;
            mb.amount = amount;
            mb.remark = mremark;
            // The status label holds li.status.ToString(), so it parses back to the same int.
            mb.status = int.Parse(m_status);
            pre_to_upd_member(mb);
        }
        public void pre_to_upd_member(Member_info_bean mib)
        {
            // mib is set before control_soh_by_condition runs, just as new_member_btn_Click sets
            // it to null first for a new member.
            anmf.mib = mib;
            anmf.member_trigger_form = this;
            anmf.control_loc();
            anmf.cfd = cfd;
            anmf.control_soh_by_condition();
            // The list is hidden and the add panel shown before anmf.Show, the same as in
            // new_member_btn_Click.
            member_panel.Visible = false;
            add_new_panel.Visible = true;
            anmf.Show();
        }

        private void condition_edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press, so typing while the hint is still shown clears it before
            // the key is handled.
            condition_edit_focus_res_fun(null, null);
        }

        private void Member_form_Activated(object sender, EventArgs e)
        {
            Common_Util.Common_Util.LOG("ACT");
        }

        public void main_close_anmf()
        {
            Common_Util.Common_Util.LOG(anmf != null && !anmf.IsDisposed ? "true" : "false");
            // Closes anmf only while it still exists and has not been disposed. Otherwise only the
            // log line runs.
            if (anmf != null && !anmf.IsDisposed)
            {
                Common_Util.Common_Util.LOG("close anmf");
                anmf.Close();
            }
        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {
        }

        private void show_header_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void show_data_view_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Member_form_Paint(object sender, PaintEventArgs e)
        {
            // Draws the form's border with Draw_border on each repaint.
            Common_Util.Common_Util.Draw_border(e.Graphics, this, false, true);
        }
    }
}
