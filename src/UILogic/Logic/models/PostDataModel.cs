/*
 * Carries the ilength, iwidth, iheight, weight and idNum values, all kept as strings.
 */
namespace UILogic.Logic.models
{
    public class PostDataModel
    {
        public string ilength { get; set; }
        public string iwidth { get; set; }
        public string iheight { get; set; }
        public string weight { get; set; }
        public string idNum  { get; set; }
    }
}
