/*
 * Holds one story choice: its displayed text and the id of the step it leads to.
 */
namespace DorneLix.UI
{
    public class StorySelectInfo
    {
        public StorySelectInfo() { }
        public StorySelectInfo(string content, int next_step_id)
        {
            this.content = content;
            this.next_step_id = next_step_id;
        }

        public string content { get; set; }
        public int next_step_id { get; set; }
    }
}
