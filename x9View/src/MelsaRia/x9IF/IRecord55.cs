/*
 * Gives IRecord55 thirteen get/set properties. The test date and time are x9Date and x9Time,
 * NumberOfImageTests and ImageTestSupplierIDIndicator are int, and the rest, including
 * TestingOrgIDIndicator, are strings.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord55 : IRecord
    {
        int NumberOfImageTests { get; set; }
        x9Date TestDate { get; set; }
        x9Time TestTime { get; set; }
        string ImageTestGroup { get; set; }
        string TestingOrgIDIndicator { get; set; }
        string TestingOrgID { get; set; }
        string TestingOrdIDModifier { get; set; }
        string GlobalImageTestFlag { get; set; }
        int ImageTestSupplierIDIndicator { get; set; }
        string ImageTestSupplierID { get; set; }
        string ImageTestSupplierIDModifier { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
    }
}
