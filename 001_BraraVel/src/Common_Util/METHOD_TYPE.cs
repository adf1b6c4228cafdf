namespace BraraVel.Common_Util
{
    // POST is the default: only the login captcha asks with GET
    public enum METHOD_TYPE
    {
        POST = 0,
        GET = 1,
    }
}
