/*
 * Shows one Trade_info record as read-only text in a borderless, always-on-top WinForms dialog.
 * The caller must assign trade_info before the form is shown, because the Load handler calls
 * init_show_data, which reads it directly. Load also takes a hotkey lock that FormClosed releases,
 * so each shown instance adds exactly one lock and removes one. With no system border, the form
 * draws its own frame, moves itself by a drag along its top edge, and closes from either a corner
 * icon or a bottom button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.entity;
using BraraVel.Common_Util;
namespace BraraVel.trade
{
    public class Member_consume_detail_form : Form
    {
        public Main_form main_form;
        /// <summary>
        /// Must be set before Show; init_show_data reads its fields with no null check, so a null
        /// record throws during Load. Setting a new record and calling init_show_data again
        /// refreshes the labels.
        /// </summary>
        public Trade_info trade_info;
        /// <summary>
        /// True only while the cursor stays inside the top drag strip; it becomes true on the first
        /// move there, so the window only starts moving from the second move event.
        /// </summary>
        private bool mouse_in_drag = false;
        /// <summary>
        /// Cursor position, in form coordinates, recorded while no button is pressed, so it marks
        /// where a drag began.
        /// </summary>
        private Point drag_start_point;
        public Member_consume_detail_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }
        private void Member_consume_detail_form_Load(object sender, EventArgs e)
        {
            BraraVel.hotkey.HOT_KEY.HOTKEY_ADD_LOCK();//手动添加一把热键锁 避免之前的窗口被销毁 导致解锁 影响到这个窗口
            Common_Util.Common_Util.control_close_loc(close_panel);//关闭按钮位置
            Common_Util.Common_Util.control_center(detail_panel, this);
            // Runs after centering and placing the close icon, so the AutoSize labels take their
            // final text only once layout is set.
            init_show_data();
        }
        /// <summary>
        /// Copies each field into its label. The trade type passes through
        /// get_bean_trade_type_text, and orderAmount, discountAmount, amount and refundTotalAmount
        /// pass through UINT_FEN_TO_YUAN. Every other field is shown exactly as stored.
        /// </summary>
        public void init_show_data()
        {
            tradeOrderId_label.Text = trade_info.tradeOrderId;
            TradeType_label.Text = Common_Util.Common_Util.get_bean_trade_type_text(trade_info.tradeType);
            mchId_label.Text = trade_info.mchId;
            appId_label.Text = trade_info.appId;
            clientIp_label.Text = trade_info.clientIp;
            device_label.Text = trade_info.device;
            goodsId_label.Text = trade_info.goodsId;
            subject_label.Text = trade_info.subject;
            body_label.Text = trade_info.body;
            orderAmount_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(trade_info.orderAmount);
            discountAmount_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(trade_info.discountAmount);
            amount_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(trade_info.amount);
            mchIncome_label.Text = trade_info.mchIncome;
            userId_label.Text = trade_info.userId;
            channelUserId_label.Text = trade_info.channelUserId;
            // the same texts as the list (failed, refunded, part-refunded too)
            int statu_code;
            // The status string must parse as an int and appear in
            // Trade_data_form.order_stutu_dic. A non-numeric value, a null value or an unknown
            // code all leave the label empty instead of throwing.
            status_label.Text = int.TryParse(trade_info.status, out statu_code) && Trade_data_form.order_stutu_dic.ContainsKey(statu_code)
                ? Trade_data_form.order_stutu_dic[statu_code] : "";
            payOrderId_label.Text = trade_info.payOrderId;
            productId_label.Text = trade_info.productId;
            productType_label.Text =trade_info.productType ;
            couponId_label.Text = trade_info.couponId;
            storeNo_label.Text = trade_info.storeNo;
            storeName_label.Text = trade_info.storeName;
            operatorId_label.Text = trade_info.operatorId;
            operatorName_label.Text = trade_info.operatorName;
            memberId_label.Text = trade_info.memberId;
            memberTel_label.Text = trade_info.memberTel;
            givePoints_label.Text = trade_info.givePoints;
            refundTotalAmount_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(trade_info.refundTotalAmount);
            tradeSuccTime_label.Text = trade_info.tradeSuccTime;
            createTime_label.Text = trade_info.createTime;
            updateTime_label.Text = trade_info.updateTime;
        }
        /// <summary>
        /// Wired to both the button panel and its caption label, so pressing the text also shows
        /// the pressed look. MouseUp restores it.
        /// </summary>
        private void close_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(close_btn_panel, true);
        }
        private void close_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(close_btn_panel, false);
        }
        /// <summary>
        /// Close raises FormClosed, which releases the hotkey lock taken in Load.
        /// </summary>
        private void close_btn_panel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void close_btn_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// MouseHover fires only after the cursor rests on the icon, not on entry, so the highlight
        /// appears with a short delay. MouseLeave clears it.
        /// </summary>
        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, true);
        }
        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, false);
        }
        private void close_panel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The form has FormBorderStyle.None, so its border exists only because it is repainted on
        /// every Paint.
        /// </summary>
        private void Member_consume_detail_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
        }
        /// <summary>
        /// The drag strip is y ≤ 10 with 30 ≤ x ≤ Width − 30. At the designed width of 855, that is
        /// x from 30 to 825, which leaves the close icon at x 828 outside the strip. Example: the
        /// start point is recorded at (100,5), then a left-button move arrives at (112,7). The form
        /// shifts 12 right and 2 down. The cursor then sits back at (100,5) relative to the form,
        /// so the start point stays valid without being updated. Leaving the strip ends the drag
        /// even if the button is still held.
        /// </summary>
        private void Member_consume_detail_form_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Y <= 10 && e.X >= 30 && e.X <= this.Width - 30)
            {
                this.Cursor = Cursors.SizeAll;
                if (mouse_in_drag && e.Button == MouseButtons.Left)
                {
                    int change_x = e.X - drag_start_point.X;
                    int change_y = e.Y - drag_start_point.Y;
                    this.Location = new Point(this.Location.X + change_x, this.Location.Y + change_y);
                }
                mouse_in_drag = true;
                if (e.Button == MouseButtons.None) drag_start_point = new Point(e.X, e.Y);
            }
            else
            {
                this.Cursor = Cursors.Default;
                mouse_in_drag = false;
            }
        }
        /// <summary>
        /// Pairs with HOTKEY_ADD_LOCK in Load. Skipping either call would leave the lock count
        /// unbalanced.
        /// </summary>
        private void Member_consume_detail_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            BraraVel.hotkey.HOT_KEY.HOTKEY_UNLOCK();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only when it was created. The controls are released
        /// by base.Dispose through the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds twelve row panels inside detail_panel. The data rows are 40 px tall and stacked
        /// at y 0, 40, …, 400, and the close-button row sits at y 449. Each data row holds a
        /// caption label, a value label and a 1-px ui_line panel docked to its bottom as a
        /// separator. The value labels' design-time text is overwritten by init_show_data.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail_panel = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.close_btn_panel = new System.Windows.Forms.Panel();
            this.close_btn_label = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.updateTime_label = new System.Windows.Forms.Label();
            this.createTime_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.amount_label = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.mchIncome_label = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.userId_label = new System.Windows.Forms.Label();
            this.orderAmount_label = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.discountAmount_label = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.subject_label = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.goodsId_label = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.body_label = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.givePoints_label = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.tradeSuccTime_label = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.refundTotalAmount_label = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.operatorName_label = new System.Windows.Forms.Label();
            this.memberTel_label = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.memberId_label = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.storeNo_label = new System.Windows.Forms.Label();
            this.operatorId_label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.storeName_label = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.productType_label = new System.Windows.Forms.Label();
            this.couponId_label = new System.Windows.Forms.Label();
            this.productId_label = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.status_label = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.payOrderId_label = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.channelUserId_label = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.appId_label = new System.Windows.Forms.Label();
            this.device_label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.clientIp_label = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TradeType_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tradeOrderId_label = new System.Windows.Forms.Label();
            this.mchId_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.detail_panel.SuspendLayout();
            this.panel21.SuspendLayout();
            this.close_btn_panel.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // detail_panel
            // 
            this.detail_panel.BackColor = System.Drawing.Color.Transparent;
            this.detail_panel.Controls.Add(this.panel21);
            this.detail_panel.Controls.Add(this.panel19);
            this.detail_panel.Controls.Add(this.panel9);
            this.detail_panel.Controls.Add(this.panel7);
            this.detail_panel.Controls.Add(this.panel5);
            this.detail_panel.Controls.Add(this.panel17);
            this.detail_panel.Controls.Add(this.panel15);
            this.detail_panel.Controls.Add(this.panel22);
            this.detail_panel.Controls.Add(this.panel13);
            this.detail_panel.Controls.Add(this.panel11);
            this.detail_panel.Controls.Add(this.panel3);
            this.detail_panel.Controls.Add(this.panel1);
            this.detail_panel.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detail_panel.Location = new System.Drawing.Point(43, 16);
            this.detail_panel.Name = "detail_panel";
            this.detail_panel.Size = new System.Drawing.Size(778, 497);
            this.detail_panel.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.close_btn_panel);
            this.panel21.Location = new System.Drawing.Point(0, 449);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(778, 40);
            this.panel21.TabIndex = 3;
            // 
            // close_btn_panel
            // 
            this.close_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.close_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.close_btn_panel.Controls.Add(this.close_btn_label);
            this.close_btn_panel.Location = new System.Drawing.Point(329, 2);
            this.close_btn_panel.Name = "close_btn_panel";
            this.close_btn_panel.Size = new System.Drawing.Size(120, 35);
            this.close_btn_panel.TabIndex = 0;
            this.close_btn_panel.Click += new System.EventHandler(this.close_btn_panel_Click);
            this.close_btn_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.close_btn_panel_Paint);
            this.close_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.close_btn_panel_MouseDown);
            this.close_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.close_btn_panel_MouseUp);
            // 
            // close_btn_label
            // 
            this.close_btn_label.AutoSize = true;
            this.close_btn_label.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.close_btn_label.ForeColor = System.Drawing.Color.White;
            this.close_btn_label.Location = new System.Drawing.Point(41, 8);
            this.close_btn_label.Name = "close_btn_label";
            this.close_btn_label.Size = new System.Drawing.Size(39, 20);
            this.close_btn_label.TabIndex = 0;
            this.close_btn_label.Text = "关闭";
            this.close_btn_label.Click += new System.EventHandler(this.close_btn_panel_Click);
            this.close_btn_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.close_btn_panel_MouseDown);
            this.close_btn_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.close_btn_panel_MouseUp);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Controls.Add(this.updateTime_label);
            this.panel19.Controls.Add(this.createTime_label);
            this.panel19.Controls.Add(this.label2);
            this.panel19.Controls.Add(this.label39);
            this.panel19.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel19.Location = new System.Drawing.Point(0, 400);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(778, 40);
            this.panel19.TabIndex = 2;
            // 
            // panel20
            // 
            this.panel20.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(0, 39);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(778, 1);
            this.panel20.TabIndex = 2;
            // 
            // updateTime_label
            // 
            this.updateTime_label.AutoSize = true;
            this.updateTime_label.Location = new System.Drawing.Point(575, 11);
            this.updateTime_label.Name = "updateTime_label";
            this.updateTime_label.Size = new System.Drawing.Size(45, 19);
            this.updateTime_label.TabIndex = 1;
            this.updateTime_label.Text = "label1";
            // 
            // createTime_label
            // 
            this.createTime_label.AutoSize = true;
            this.createTime_label.Location = new System.Drawing.Point(216, 11);
            this.createTime_label.Name = "createTime_label";
            this.createTime_label.Size = new System.Drawing.Size(45, 19);
            this.createTime_label.TabIndex = 1;
            this.createTime_label.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(476, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "更新时间 :";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(117, 11);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 19);
            this.label39.TabIndex = 1;
            this.label39.Text = "创建时间 :";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.amount_label);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.mchIncome_label);
            this.panel9.Controls.Add(this.label22);
            this.panel9.Controls.Add(this.label28);
            this.panel9.Location = new System.Drawing.Point(0, 160);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(778, 40);
            this.panel9.TabIndex = 0;
            // 
            // amount_label
            // 
            this.amount_label.AutoSize = true;
            this.amount_label.Location = new System.Drawing.Point(216, 10);
            this.amount_label.Name = "amount_label";
            this.amount_label.Size = new System.Drawing.Size(45, 19);
            this.amount_label.TabIndex = 1;
            this.amount_label.Text = "label1";
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 39);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(778, 1);
            this.panel10.TabIndex = 0;
            // 
            // mchIncome_label
            // 
            this.mchIncome_label.AutoSize = true;
            this.mchIncome_label.Location = new System.Drawing.Point(575, 10);
            this.mchIncome_label.Name = "mchIncome_label";
            this.mchIncome_label.Size = new System.Drawing.Size(45, 19);
            this.mchIncome_label.TabIndex = 1;
            this.mchIncome_label.Text = "label1";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(117, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 19);
            this.label22.TabIndex = 1;
            this.label22.Text = "实际支付金额 :";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(476, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(94, 19);
            this.label28.TabIndex = 1;
            this.label28.Text = "商户入账金额 :";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.userId_label);
            this.panel7.Controls.Add(this.orderAmount_label);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.discountAmount_label);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Location = new System.Drawing.Point(0, 120);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(778, 40);
            this.panel7.TabIndex = 0;
            // 
            // userId_label
            // 
            this.userId_label.AutoSize = true;
            this.userId_label.Location = new System.Drawing.Point(104, 10);
            this.userId_label.Name = "userId_label";
            this.userId_label.Size = new System.Drawing.Size(45, 19);
            this.userId_label.TabIndex = 1;
            this.userId_label.Text = "label1";
            // 
            // orderAmount_label
            // 
            this.orderAmount_label.AutoSize = true;
            this.orderAmount_label.Location = new System.Drawing.Point(429, 10);
            this.orderAmount_label.Name = "orderAmount_label";
            this.orderAmount_label.Size = new System.Drawing.Size(45, 19);
            this.orderAmount_label.TabIndex = 1;
            this.orderAmount_label.Text = "label1";
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 39);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(778, 1);
            this.panel8.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 19);
            this.label26.TabIndex = 1;
            this.label26.Text = "用户ID :";
            // 
            // discountAmount_label
            // 
            this.discountAmount_label.AutoSize = true;
            this.discountAmount_label.Location = new System.Drawing.Point(609, 10);
            this.discountAmount_label.Name = "discountAmount_label";
            this.discountAmount_label.Size = new System.Drawing.Size(45, 19);
            this.discountAmount_label.TabIndex = 1;
            this.discountAmount_label.Text = "label1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(349, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 19);
            this.label18.TabIndex = 1;
            this.label18.Text = "订单金额 :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(547, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 19);
            this.label24.TabIndex = 1;
            this.label24.Text = "优惠金额 :";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.subject_label);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.goodsId_label);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.body_label);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Location = new System.Drawing.Point(0, 80);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(778, 40);
            this.panel5.TabIndex = 0;
            // 
            // subject_label
            // 
            this.subject_label.AutoSize = true;
            this.subject_label.Location = new System.Drawing.Point(609, 10);
            this.subject_label.Name = "subject_label";
            this.subject_label.Size = new System.Drawing.Size(45, 19);
            this.subject_label.TabIndex = 1;
            this.subject_label.Text = "label1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(547, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 19);
            this.label14.TabIndex = 1;
            this.label14.Text = "商品标题 :";
            // 
            // goodsId_label
            // 
            this.goodsId_label.AutoSize = true;
            this.goodsId_label.Location = new System.Drawing.Point(429, 10);
            this.goodsId_label.Name = "goodsId_label";
            this.goodsId_label.Size = new System.Drawing.Size(59, 19);
            this.goodsId_label.TabIndex = 1;
            this.goodsId_label.Text = "goodsId";
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 39);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(778, 1);
            this.panel6.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(349, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 19);
            this.label16.TabIndex = 1;
            this.label16.Text = "商品ID :";
            // 
            // body_label
            // 
            this.body_label.AutoSize = true;
            this.body_label.Location = new System.Drawing.Point(104, 10);
            this.body_label.Name = "body_label";
            this.body_label.Size = new System.Drawing.Size(45, 19);
            this.body_label.TabIndex = 1;
            this.body_label.Text = "label1";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 19);
            this.label20.TabIndex = 1;
            this.label20.Text = "商品描述信息 :";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.givePoints_label);
            this.panel17.Controls.Add(this.label33);
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.label37);
            this.panel17.Controls.Add(this.tradeSuccTime_label);
            this.panel17.Controls.Add(this.label29);
            this.panel17.Controls.Add(this.refundTotalAmount_label);
            this.panel17.Location = new System.Drawing.Point(0, 360);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(778, 40);
            this.panel17.TabIndex = 0;
            // 
            // givePoints_label
            // 
            this.givePoints_label.AutoSize = true;
            this.givePoints_label.Location = new System.Drawing.Point(112, 11);
            this.givePoints_label.Name = "givePoints_label";
            this.givePoints_label.Size = new System.Drawing.Size(45, 19);
            this.givePoints_label.TabIndex = 1;
            this.givePoints_label.Text = "label1";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(349, 11);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(81, 19);
            this.label33.TabIndex = 1;
            this.label33.Text = "退款总金额 :";
            // 
            // panel18
            // 
            this.panel18.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Location = new System.Drawing.Point(0, 39);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(778, 1);
            this.panel18.TabIndex = 0;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(547, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(94, 19);
            this.label37.TabIndex = 1;
            this.label37.Text = "交易成功时间 :";
            // 
            // tradeSuccTime_label
            // 
            this.tradeSuccTime_label.AutoSize = true;
            this.tradeSuccTime_label.Location = new System.Drawing.Point(641, 11);
            this.tradeSuccTime_label.Name = "tradeSuccTime_label";
            this.tradeSuccTime_label.Size = new System.Drawing.Size(45, 19);
            this.tradeSuccTime_label.TabIndex = 1;
            this.tradeSuccTime_label.Text = "label1";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 11);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 19);
            this.label29.TabIndex = 1;
            this.label29.Text = "消费赠送积分 :";
            // 
            // refundTotalAmount_label
            // 
            this.refundTotalAmount_label.AutoSize = true;
            this.refundTotalAmount_label.Location = new System.Drawing.Point(429, 11);
            this.refundTotalAmount_label.Name = "refundTotalAmount_label";
            this.refundTotalAmount_label.Size = new System.Drawing.Size(45, 19);
            this.refundTotalAmount_label.TabIndex = 1;
            this.refundTotalAmount_label.Text = "label1";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.operatorName_label);
            this.panel15.Controls.Add(this.memberTel_label);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.memberId_label);
            this.panel15.Controls.Add(this.label17);
            this.panel15.Controls.Add(this.label25);
            this.panel15.Controls.Add(this.label21);
            this.panel15.Location = new System.Drawing.Point(0, 320);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(778, 40);
            this.panel15.TabIndex = 0;
            // 
            // operatorName_label
            // 
            this.operatorName_label.AutoSize = true;
            this.operatorName_label.Location = new System.Drawing.Point(112, 11);
            this.operatorName_label.Name = "operatorName_label";
            this.operatorName_label.Size = new System.Drawing.Size(45, 19);
            this.operatorName_label.TabIndex = 1;
            this.operatorName_label.Text = "label1";
            // 
            // memberTel_label
            // 
            this.memberTel_label.AutoSize = true;
            this.memberTel_label.Location = new System.Drawing.Point(641, 11);
            this.memberTel_label.Name = "memberTel_label";
            this.memberTel_label.Size = new System.Drawing.Size(45, 19);
            this.memberTel_label.TabIndex = 1;
            this.memberTel_label.Text = "label1";
            // 
            // panel16
            // 
            this.panel16.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(0, 39);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(778, 1);
            this.panel16.TabIndex = 0;
            // 
            // memberId_label
            // 
            this.memberId_label.AutoSize = true;
            this.memberId_label.Location = new System.Drawing.Point(429, 11);
            this.memberId_label.Name = "memberId_label";
            this.memberId_label.Size = new System.Drawing.Size(45, 19);
            this.memberId_label.TabIndex = 1;
            this.memberId_label.Text = "label1";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 19);
            this.label17.TabIndex = 1;
            this.label17.Text = "操作员姓名 :";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(547, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 19);
            this.label25.TabIndex = 1;
            this.label25.Text = "会员手机号 :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(349, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 19);
            this.label21.TabIndex = 1;
            this.label21.Text = "会员ID :";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.storeNo_label);
            this.panel22.Controls.Add(this.operatorId_label);
            this.panel22.Controls.Add(this.label15);
            this.panel22.Controls.Add(this.storeName_label);
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.label13);
            this.panel22.Controls.Add(this.label9);
            this.panel22.Location = new System.Drawing.Point(0, 280);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(778, 40);
            this.panel22.TabIndex = 0;
            // 
            // storeNo_label
            // 
            this.storeNo_label.AutoSize = true;
            this.storeNo_label.Location = new System.Drawing.Point(112, 9);
            this.storeNo_label.Name = "storeNo_label";
            this.storeNo_label.Size = new System.Drawing.Size(45, 19);
            this.storeNo_label.TabIndex = 1;
            this.storeNo_label.Text = "label1";
            // 
            // operatorId_label
            // 
            this.operatorId_label.AutoSize = true;
            this.operatorId_label.Location = new System.Drawing.Point(641, 9);
            this.operatorId_label.Name = "operatorId_label";
            this.operatorId_label.Size = new System.Drawing.Size(45, 19);
            this.operatorId_label.TabIndex = 1;
            this.operatorId_label.Text = "label1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 19);
            this.label15.TabIndex = 1;
            this.label15.Text = "门店编号 :";
            // 
            // storeName_label
            // 
            this.storeName_label.AutoSize = true;
            this.storeName_label.Location = new System.Drawing.Point(429, 9);
            this.storeName_label.Name = "storeName_label";
            this.storeName_label.Size = new System.Drawing.Size(45, 19);
            this.storeName_label.TabIndex = 1;
            this.storeName_label.Text = "label1";
            // 
            // panel23
            // 
            this.panel23.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel23.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel23.Location = new System.Drawing.Point(0, 39);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(778, 1);
            this.panel23.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(547, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 19);
            this.label13.TabIndex = 1;
            this.label13.Text = "操作员id :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(349, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 19);
            this.label9.TabIndex = 1;
            this.label9.Text = "门店名称 :";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.productType_label);
            this.panel13.Controls.Add(this.couponId_label);
            this.panel13.Controls.Add(this.productId_label);
            this.panel13.Controls.Add(this.label5);
            this.panel13.Controls.Add(this.label19);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.label34);
            this.panel13.Location = new System.Drawing.Point(0, 240);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(778, 40);
            this.panel13.TabIndex = 0;
            // 
            // productType_label
            // 
            this.productType_label.AutoSize = true;
            this.productType_label.Location = new System.Drawing.Point(429, 9);
            this.productType_label.Name = "productType_label";
            this.productType_label.Size = new System.Drawing.Size(45, 19);
            this.productType_label.TabIndex = 1;
            this.productType_label.Text = "label1";
            // 
            // couponId_label
            // 
            this.couponId_label.AutoSize = true;
            this.couponId_label.Location = new System.Drawing.Point(641, 9);
            this.couponId_label.Name = "couponId_label";
            this.couponId_label.Size = new System.Drawing.Size(45, 19);
            this.couponId_label.TabIndex = 1;
            this.couponId_label.Text = "label1";
            // 
            // productId_label
            // 
            this.productId_label.AutoSize = true;
            this.productId_label.Location = new System.Drawing.Point(112, 9);
            this.productId_label.Name = "productId_label";
            this.productId_label.Size = new System.Drawing.Size(45, 19);
            this.productId_label.TabIndex = 1;
            this.productId_label.Text = "label1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(349, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 19);
            this.label5.TabIndex = 1;
            this.label5.Text = "产品类型 :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(547, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 19);
            this.label19.TabIndex = 1;
            this.label19.Text = "优惠券核销码 :";
            // 
            // panel14
            // 
            this.panel14.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 39);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(778, 1);
            this.panel14.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(4, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 19);
            this.label34.TabIndex = 1;
            this.label34.Text = "产品ID :";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.status_label);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.payOrderId_label);
            this.panel11.Controls.Add(this.label30);
            this.panel11.Controls.Add(this.label36);
            this.panel11.Controls.Add(this.label32);
            this.panel11.Controls.Add(this.channelUserId_label);
            this.panel11.Location = new System.Drawing.Point(0, 200);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(778, 40);
            this.panel11.TabIndex = 0;
            // 
            // status_label
            // 
            this.status_label.AutoSize = true;
            this.status_label.Location = new System.Drawing.Point(405, 10);
            this.status_label.Name = "status_label";
            this.status_label.Size = new System.Drawing.Size(45, 19);
            this.status_label.TabIndex = 1;
            this.status_label.Text = "label1";
            // 
            // panel12
            // 
            this.panel12.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 39);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(778, 1);
            this.panel12.TabIndex = 0;
            // 
            // payOrderId_label
            // 
            this.payOrderId_label.AutoSize = true;
            this.payOrderId_label.Location = new System.Drawing.Point(575, 10);
            this.payOrderId_label.Name = "payOrderId_label";
            this.payOrderId_label.Size = new System.Drawing.Size(45, 19);
            this.payOrderId_label.TabIndex = 1;
            this.payOrderId_label.Text = "label1";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(349, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(42, 19);
            this.label30.TabIndex = 1;
            this.label30.Text = "状态 :";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(476, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(81, 19);
            this.label36.TabIndex = 1;
            this.label36.Text = "支付订单号 :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(108, 19);
            this.label32.TabIndex = 1;
            this.label32.Text = "支付渠道用户ID :";
            // 
            // channelUserId_label
            // 
            this.channelUserId_label.AutoSize = true;
            this.channelUserId_label.Location = new System.Drawing.Point(112, 10);
            this.channelUserId_label.Name = "channelUserId_label";
            this.channelUserId_label.Size = new System.Drawing.Size(45, 19);
            this.channelUserId_label.TabIndex = 1;
            this.channelUserId_label.Text = "label1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.appId_label);
            this.panel3.Controls.Add(this.device_label);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.clientIp_label);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(0, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 40);
            this.panel3.TabIndex = 0;
            // 
            // appId_label
            // 
            this.appId_label.AutoSize = true;
            this.appId_label.Location = new System.Drawing.Point(104, 10);
            this.appId_label.Name = "appId_label";
            this.appId_label.Size = new System.Drawing.Size(45, 19);
            this.appId_label.TabIndex = 1;
            this.appId_label.Text = "label1";
            // 
            // device_label
            // 
            this.device_label.AutoSize = true;
            this.device_label.Location = new System.Drawing.Point(609, 10);
            this.device_label.Name = "device_label";
            this.device_label.Size = new System.Drawing.Size(45, 19);
            this.device_label.TabIndex = 1;
            this.device_label.Text = "label1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "应用ID :";
            // 
            // clientIp_label
            // 
            this.clientIp_label.AutoSize = true;
            this.clientIp_label.Location = new System.Drawing.Point(429, 10);
            this.clientIp_label.Name = "clientIp_label";
            this.clientIp_label.Size = new System.Drawing.Size(45, 19);
            this.clientIp_label.TabIndex = 1;
            this.clientIp_label.Text = "label1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(547, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 19);
            this.label10.TabIndex = 1;
            this.label10.Text = "设备 :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(349, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 19);
            this.label12.TabIndex = 1;
            this.label12.Text = "客户端IP :";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 39);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(778, 1);
            this.panel4.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TradeType_label);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tradeOrderId_label);
            this.panel1.Controls.Add(this.mchId_label);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 39);
            this.panel1.TabIndex = 0;
            // 
            // TradeType_label
            // 
            this.TradeType_label.AutoSize = true;
            this.TradeType_label.Location = new System.Drawing.Point(429, 11);
            this.TradeType_label.Name = "TradeType_label";
            this.TradeType_label.Size = new System.Drawing.Size(45, 19);
            this.TradeType_label.TabIndex = 1;
            this.TradeType_label.Text = "label1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(349, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "交易类型 :";
            // 
            // tradeOrderId_label
            // 
            this.tradeOrderId_label.AutoSize = true;
            this.tradeOrderId_label.Location = new System.Drawing.Point(104, 11);
            this.tradeOrderId_label.Name = "tradeOrderId_label";
            this.tradeOrderId_label.Size = new System.Drawing.Size(45, 19);
            this.tradeOrderId_label.TabIndex = 1;
            this.tradeOrderId_label.Text = "label1";
            // 
            // mchId_label
            // 
            this.mchId_label.AutoSize = true;
            this.mchId_label.Location = new System.Drawing.Point(609, 11);
            this.mchId_label.Name = "mchId_label";
            this.mchId_label.Size = new System.Drawing.Size(45, 19);
            this.mchId_label.TabIndex = 1;
            this.mchId_label.Text = "label1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "商户交易单号 :";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(778, 1);
            this.panel2.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(547, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 19);
            this.label8.TabIndex = 1;
            this.label8.Text = "商户ID :";
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(828, 0);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // Member_consume_detail_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(855, 524);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.detail_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Member_consume_detail_form";
            this.Text = "会员消费详情";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Member_consume_detail_form_FormClosed);
            this.Load += new System.EventHandler(this.Member_consume_detail_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Member_consume_detail_form_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Member_consume_detail_form_MouseMove);
            this.detail_panel.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.close_btn_panel.ResumeLayout(false);
            this.close_btn_panel.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The *_label fields are the value labels filled by init_show_data. The numbered labelN
        /// fields keep the fixed captions set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel detail_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label orderAmount_label;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label body_label;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label subject_label;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label goodsId_label;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label device_label;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label clientIp_label;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label productId_label;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label payOrderId_label;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label status_label;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label channelUserId_label;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label userId_label;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label mchIncome_label;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label amount_label;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label discountAmount_label;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label appId_label;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label mchId_label;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label TradeType_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label tradeOrderId_label;
        private System.Windows.Forms.Label createTime_label;
        private System.Windows.Forms.Label tradeSuccTime_label;
        private System.Windows.Forms.Label refundTotalAmount_label;
        private System.Windows.Forms.Label givePoints_label;
        private System.Windows.Forms.Label memberTel_label;
        private System.Windows.Forms.Label memberId_label;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label operatorName_label;
        private System.Windows.Forms.Label operatorId_label;
        private System.Windows.Forms.Label storeName_label;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label productType_label;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        /// <summary>
        /// The bottom button, whose look is switched by the MouseDown and MouseUp handlers. Its
        /// Click handler closes the form, just as the corner icon close_panel does.
        /// </summary>
        private System.Windows.Forms.Panel close_btn_panel;
        private System.Windows.Forms.Label close_btn_label;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label storeNo_label;
        private System.Windows.Forms.Label couponId_label;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label updateTime_label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel close_panel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
    }
}
