namespace BraraVel.e_pay_form
{
    // messages of the QR code payment dialog
    public enum USE_SEND_MSG
    {
        MC_RQ_ORDER_STATU = 40981,
        MC_RQ_QR = 40996,
        MC_RQ_SHOW_QR = 40997,
    }
}
