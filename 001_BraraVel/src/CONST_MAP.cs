/*
 * Holds the client's shared settings: the payment form's size and colours, server addresses,
 * timeouts, input limits, and a set of integer flags. Most flags sit next to an endpoint URL that
 * is built by appending a path to MERCHANT_HOST. Every flag uses the 0xA0xx range or above, and
 * each value in this class is distinct, so any one of them can serve as its own message key.
 * Nearly every member is const and fixed at compile time; only the two colours and
 * e_data_line_size are static fields.
 */
using System.Windows.Forms;
using System.Drawing;


namespace BraraVel
{
    public class CONST_MAP
    {
        public const int E_PAY_FORM_WIDTH = 350;
        public const int E_PAY_FORM_HEIGHT = 380;
        public const int E_PAY_FORM_BAR_WIDTH = 6;
        /// <summary>
        /// FromArgb builds Color at run time, so it cannot be const; these are static fields
        /// instead, and any code may reassign them. Both have alpha 255, so they are fully opaque.
        /// </summary>
        public static Color E_PAY_FORM_TRANSKEY_COLOR = Color.FromArgb(255, 17, 17, 17);
        public static Color E_PAY_FORM_FILL_CORNER_COLOR = Color.FromArgb(255, 41, 191, 255);

        /// <summary>
        /// MERCHANT_HOST writes out PREFFIX plus STUFFIX as a separate literal instead of joining
        /// them, so editing either part leaves MERCHANT_HOST and every URL built on it unchanged.
        /// </summary>
        public const string MERCHANT_HOST_PREFFIX = "https://";
        public const string MERCHANT_HOST_STUFFIX = "www.merchant-host.example";
        public const string MERCHANT_HOST = "https://www.merchant-host.example";
        /// <summary>
        /// This form already ends in /api, while the endpoint paths below begin with /api and are
        /// appended to MERCHANT_HOST; appending them here would double that segment.
        /// </summary>
        public const string MERCHANT_HOST_WITH_HEAD = "https://www.merchant-host.example/api";
        /// <summary>
        /// Uses plain http and a different host from the merchant addresses.
        /// </summary>
        public const string MEMBER_HOST = "http://xxx.com/api";

        /// <summary>
        /// A fixed JSON reply shaped like a server response, with code -3 quoted as a string, so
        /// code that reads it must accept a string code.
        /// </summary>
        public const string RESPONSE_EXCEPTION = "{\"code\":\"-3\",\"msg\":\"网络请求回应异常\"}";//返回登录状态值

        public const int URL_READ_TIME_OUT = 60000;
        public const int URL_CONN_TIME_OUT = 60000;
        // 登录接口
        public const string LOGIN_URL = "http://tunnel.merchant-dev.example/api/auth";
        /// <summary>
        /// LOGIN_URL above is a full literal on another host over http, not built from
        /// MERCHANT_HOST, so changing MERCHANT_HOST does not move it; USER_LOGIN_URL reaches the
        /// same /api/auth path on MERCHANT_HOST.
        /// </summary>
        public const int LOGIN_MSG_FLAG = 0xA001;

        // 自助申请账号
        public const int ADD_NEW_MEMBER_FLAG = 0xA002;
        /// <summary>
        /// Each endpoint is a const concatenation that is folded into one literal at compile time:
        /// MERCHANT_HOST followed by this path.
        /// </summary>
        public const string ADD_NEW_MEMBER_URL = MERCHANT_HOST + "/api/member/add";

        // 柜子登录要获取验证码
        public const int LOGIN_VERTI_CODE_FLAG = 0xA003;
        /// <summary>
        /// Ends with the parameter name and an equals sign, so the caller must append the random
        /// string to finish the request address.
        /// </summary>
        public const string LOGIN_VERTI_CODE_URL = MERCHANT_HOST + "/api/auth/vercode?vercodeRandomStr=";//add string behind
        // 用户登录
        public const int USER_LOGIN_FLAG = 0xA004;
        public const string USER_LOGIN_URL = MERCHANT_HOST + "/api/auth";
        // 修改密码
        public const int UPD_PWD_FLAG = 0xA005;
        public const string UPD_PWD_URL = MERCHANT_HOST + "/api/mch/pwd_update";

        // 忘记密码获取验证码
        public const int FORGET_SMS_FLAG = 0xA006;
        public const string FORGET_SMS_URL = MERCHANT_HOST + "/api/auth/forget/sms_send";

        public const int SMS_DELAY_TIME = 120;//验证码获取的延迟时间
        public const int SMS_DELAY_FLAG = 0xA007;
        // 忘记密码
        public const int FIND_BACK_PWD_FLAG = 0xA008;
        public const string FIND_BACK_PWD_URL = MERCHANT_HOST + "/api/auth/forget/pwd_update";

        // 会员列表
        public const int MEMBER_LIST_FLAG = 0xA009;
        public const string MEMBER_LIST_URL = MERCHANT_HOST + "/api/member/list";


        // 用户信息修改
        public const int UPD_MEMBER_FLAG = 0xA010;
        public const string UPD_MEMBER_URL = MERCHANT_HOST + "/api/member/update";
        
        // 会员信息详情
        public const int MEMBER_BASE_DETAIL_FLAG = 0xA011;
        public const string MEMBER_BASE_DETAIL_URL = MERCHANT_HOST + "/api/member/get"; //get by memberId

        // 会员详细信息
        public const int MEMBER_DETAIL_FLAG = 0xA012;
        public const string MEMBER_DETAIL_URL = MERCHANT_HOST + "/api/member/getAllMemberInfo";// memberId

        public const int ALL_TRANS_INNER_FLAG = 0xA013;//所有的模块对话的内部通信

        // 会员二维码消费   
        public const int SCAN_BARCODE_PAY_FLAG = 0xA014;
        public const string SCAN_BARCODE_PAY_URL = MERCHANT_HOST+"/api/memberPay/bar";

        // 查询订单状态
        public const int QUERY_ORDER_STATU_FLAG = 0xA015;
        public const string QUERY_ORDER_STATU_URL = MERCHANT_HOST + "/api/memberPay/queryStatus";

        public const int TEST_AUTO_FILL_BAR_CODE = 0xA016;
        public const int PROGRESS_BAR_FLAG = 0xA017;//进度条显示 和 支付码组件 消息为了能大概知道条码发送时机, for test

        public const int MEMBER_PAY_FLAG = 0xA018;
        public const string MEMBER_PAY_URL = MERCHANT_HOST+"/api/memberPay/balance";
        // 交易记录
        public const int TRADE_LIST_FLAG = 0xA019;
        public const string TRADE_LIST_URL = MERCHANT_HOST+"/api/trade_order/list";
        // 根据记录异步修改交易订单
        public const int ASYN_TRADE_STATU_FLAG = 0xA020;
        public const string ASYN_TRADE_STATU_URL = MERCHANT_HOST + "/api/memberPay/orderSync";
        // 交易订单详情
        public const int TRADER_ORDER_DETAIL_FLAG = 0xA021;
        public const string TRADER_ORDER_DETAIL_URL = MERCHANT_HOST + "/api/trade_order/get";
        // 识别二维码并输入金额
        public const string BAIDU_IMG_REC_APP_ID = "YOUR_APP_ID";
        public const string BAIDU_IMG_REC_APP_KEY = "YOUR_API_KEY";
        public const string BAIDU_IMG_REC_APP_SECRET = "YOUR_SECRET_KEY";
        public const int BAIDU_IMG_RECOGINZE_FLAG = 0xA022;

        //自动生成收款二维码
        public const int QR_CODE_LIST_FLAG = 0xA023;
        public const string QR_CODE_LIST_URL = MERCHANT_HOST + "/api/mch_qrcode/list";

        //根据金额显示图片
        public const int GET_QR_IMG_BY_AMOUNT_FLAG = 0xA024;
        public const string GET_QR_IMG_BY_AMOUNT_URL = MERCHANT_HOST + "/api/mch_qrcode/view_code_amount";

        public const int GET_QR_IMG_BY_QR_INFO_IMG_URL_FLAG = 0xA025;

        /// <summary>
        /// 0x0112 and 0xF060 match the Win32 WM_SYSCOMMAND message and its SC_CLOSE command, so a
        /// window procedure can compare against them to catch the title-bar close action.
        /// </summary>
        public const int FORM_SYSCOMMAND = 0x0112;  // 系统栏消息
        public const int FORM_CLOSE = 0xF060;     // 关闭消息

        /// <summary>
        /// Password length bounds run from 8 to 16; whether the ends count as allowed is decided by
        /// the code that checks them.
        /// </summary>
        public const int min_pwd_size = 8;
        public const int max_pwd_size = 16;

        //退款接口
        public const int ORDER_REFUND_FLAG = 0xA026;
        public const string ORDER_REFUND_URL =MERCHANT_HOST+"/api/memberPay/refund";

        //验证卡券
        public const int KQ_COUPON_FLAG = 0xA027;
        public const string KQ_COUPON_URL = MERCHANT_HOST + "/api/member_coupon/checkCoupon";

        //现金支付
        public const int CASH_PAY_FLAG = 0xA028;
        public const string CASH_PAY_URL = MERCHANT_HOST + "/api/memberPay/cash";

        // 交易数据统计
        public const int TRADE_DATA_STATISTICS_FLAG = 0xA029;
        public const string TRADE_DATA_STATISTICS_URL = MERCHANT_HOST + "/api/trade_order/count";

        // 交班统计
        public const int HAND_OVER_FLAG = 0xA030;
        public const string HAND_OVER_URL = MERCHANT_HOST + "/api/mch/handover";

        //退出登录
        public const int LOGIN_OUT_FLAG = 0xA031;
        public const string LOGIN_OUT_URL = MERCHANT_HOST + "/api/logout"; 

        public const int PAY_SUC_COUNT_DOWN_FLAG = 0xA032; // 支付成功倒数关闭

        public const int MP_SHOW_PAY_CODE_FLAG = 0xA033;

        public const int MSG_AUTO_CLOSE_FLAG = 0xA034; // 消息自动关闭

        public const int DEF_SCROLL_BAR_WID = 18; //滚动条宽度
        public const int TRADE_TIME_MAX_LEN = 20; // 交易时间最大长度

        public const int CLOSE_SHELDER_FLAG = 0xA035; // 关掉等候界面

        public const int CLOSE_SHELDER_TIME = 500;

        public const int EDIT_GET_FOCUS_FLAG = 0xA036; // 金额输入条获取焦点

        public const int  REC_SHOW_FLAG = 0XA037; // 使用识别功能

         /// <summary>
         /// Kept as text, so callers must parse it before comparing it with a number; 0.01 is the
         /// smallest step at two decimals, matching PAY_VALUE_ROUND_LENTH.
         /// </summary>
         public const string min_amount = "0.01"; // [0.01]

        public const int HOT_KEY_STOP_TIME = 2; //2秒开启

        public const int MAIN_FORM_SHOW_LOADING_FLAG = 0xA038;

        public const int MAIN_FORM_HIDE_LOADING_FLAG = 0xA039;

        public const int MAIN_FOMR_SHOW_URL_BROKEN_FLAG = 0xA040;

        public const int SHOW_LEVIATE_BALL_FLAG = 0xA041;
        public const int LOGIN_WITH_BALL_SHOW_MAIN_FLAG = 0xA042;

        public const string condition_text = "请输入会员卡号,手机号或会员名称";

        //云打印
        public const int CLOUD_PRINT_FLAG = 0xA043;
        public const string CLOUD_PRINT_URL = MERCHANT_HOST + "/api/mch_store_printer/pushmsgToPrinter";

        public const int CHECK_UPDATE_FLAG = 0xA044;
        public const string CHECK_UPDATE_URL = MERCHANT_HOST + "/api/clientVersion";

        /// <summary>
        /// The numbering jumps from 0xA044 to 0xA046, and 0xA045 is not assigned in this class.
        /// </summary>
        public const int SERVER_RECOG_FLAG = 0xA046;
        public const string SERVER_RECOG_URL = MERCHANT_HOST + "/api/imageClassify/amount";

        /// <summary>
        /// 1000000.0f is a float literal widened to double; one million is exact in float, so the
        /// value stays 1000000.0. Written with two decimals, 1000000.00 has 10 characters, which
        /// equals MAX_PAY_VALUE_LEN.
        /// </summary>
        public const double MAX_PAY_VALUE = 1000000.0f;
        public const int MAX_PAY_VALUE_LEN = 10;
        public const int PAY_VALUE_ROUND_LENTH = 2;

        public const int MAIN_PAGE_SHOW_END = 0xA047;


        /// <summary>
        /// The file is not ordered by value: 0xA090 to 0xA095 come before 0xA050 and 0xA051.
        /// </summary>
        public const int AFTER_START_MAIN_FLAG = 0xA090; // 启动main 之后的 flag

        public const int OUTER_SET_PAY_VAL_BAK_BLUR_FLAG = 0xA094;

        public const int SHOW_SPECIAL_ERROR_MSG_FLAG = 0xA095; //特殊消息处理

        /// <summary>
        /// Unlike the members around it, this is a mutable static field, so any code can change the
        /// count at run time and every later reader sees the new value.
        /// </summary>
        public static int e_data_line_size = 8; // 数据个数


        public const int PREV_HAND_OVER_FLAG = 0xA050;
        /// <summary>
        /// Uses /api/handover, a different path from HAND_OVER_URL's /api/mch/handover.
        /// </summary>
        public const string PREV_HAND_OVER_URL = MERCHANT_HOST + "/api/handover/preInfo";

        public const int CONFIRM_HAND_OVER_FLAG = 0xA051;
        public const string CONFIRM_HAND_OVER_URL = MERCHANT_HOST + "/api/handover/confirm";

        /// <summary>
        /// These are the highest flags; because the sequence has gaps and is out of order, a new
        /// flag needs a value checked against the whole class.
        /// </summary>
        public const int GLOBAL_AUTO_CLOSE_MSG_FLAG = 0xA100;
        public const int GLOBAL_SHOW_GLOBAL_HEADER_FLAG = 0xA101;

        public const int SPE_MAIN_PAGE_FORM_SHOWN_FLAG = 0xA102;

        public const int CHANGE_HOT_KEY_AFTER_SHOW_MP_FLAG = 0xA103;


    }
}
