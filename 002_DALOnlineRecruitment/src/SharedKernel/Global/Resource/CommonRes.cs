namespace SharedKernel.Global.Resource;

public static class CommonRes
{
    public static string MsgNoData => "No data found";
}
