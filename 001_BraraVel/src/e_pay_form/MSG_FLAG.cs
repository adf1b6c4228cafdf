namespace BraraVel.e_pay_form
{
    // messages of the scan payment dialogs (values as Barcode_pay_form uses them)
    public enum MSG_FLAG
    {
        SCAN_CLIENT_PAY_RT = 40980,
        CHECK_ORDER_STATUO_RT = 40981,
        TEST_MSG = 40982,
        UPD_UI_PROGRESS = 40983,
        AUTO_GET_BAR_CODE_TO_UPD_MAIN = 41011,
        E_PAY_TO_UPD_FORM_POS = 41014,
    }

    // orderStatus of a scan payment
    public enum ORDER_STATUS
    {
        支付中 = 1,
        支付成功 = 2,
    }
}
