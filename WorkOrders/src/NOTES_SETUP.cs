/*
 * Holds four string fields and an integer NoteID, with no logic.
 */
namespace WorkOrders
{
    public class NOTES_SETUP
    {
        public string NOTE_NAME { get; set; }
        public string NOTE_DESC { get; set; }
        public string NOTE_TEXT { get; set; }
        public string NOTE_TYP  { get; set; }
        public int    NoteID    { get; set; }
    }
}
