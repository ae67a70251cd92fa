/*
 * Pairs an integer result code with a message string.
 */
namespace UILogic.Logic.models
{
    public class ReturnModel
    {
        public int result { get; set; }
        public string mess { get; set; }
    }
}
