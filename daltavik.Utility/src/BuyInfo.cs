namespace daltavik.Utility
{
    /// <summary>
    /// 购买信息
    /// </summary>
    public static class BuyInfo
    {
        /// <summary>
        /// The vendor's purchase page for this company and product.
        /// </summary>
        public static string getBuyNowUrl()
        {
            return "http://www.vendor.example/buy.php?companyid=" + ParamLists.CompanyID + "&productid=" + ParamLists.ProductID;
        }
    }
}
