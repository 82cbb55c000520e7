/*
 * Plain settings holder with no methods; callers read and write its public fields directly.
 * Defaults turn both switches on, set ShortUrlType to 1, give PriceDiscount two zero slots and
 * leave FilterWord null until assigned.
 */
namespace Taobaoke
{
    /// <summary>
    /// 存储短网址模块
    /// </summary>
    public class UrlData
    {
        //链接不发送通知
        public string[] FilterWord;

        //是否打开自定义接口
        public bool IsOpen = true;

        //是否打开自定义接口内代码生成店铺链接
        public bool IsOpenInnerUrl = true;

        //原始URL
        public string URL1 = "";
        public string URL2 = "";
        public string URL3 = "";
        public string URL4 = "";

        //链接类别
        public int ShortUrlType = 1;

        //链接描述
        public string Desc = "";

        //价格筛选
        public double[] PriceDiscount = new double[2];

        //新建立的URL
        public string NewOrOld = "1";

        //Url打开路径
        public string FlashUrl = "";
    }
}
