/*
 * Lists the outcomes a test method can have; NotRun is the default value.
 */
namespace Odin.Contracts.Data
{
    public enum Result
    {
        NotRun,
        Passed,
        Inconlusive,
        Failed
    }
}
