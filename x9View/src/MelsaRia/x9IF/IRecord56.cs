/*
 * Gives IRecord56 ten get/set properties. Three int lengths are declared before three string
 * contents in the same order: results, parameters, then user test data.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord56 : IRecord
    {
        string ImageTestNumber { get; set; }
        string ImageTestVersion { get; set; }
        string ImageTestMethod { get; set; }
        string ImageTestFlag { get; set; }
        int TestResultsLength { get; set; }
        int TestParametersLength { get; set; }
        int UserTestDataLength { get; set; }
        string TestResults { get; set; }
        string TestParameters { get; set; }
        string UserTestData { get; set; }
    }
}
