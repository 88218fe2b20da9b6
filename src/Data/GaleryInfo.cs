/*
 * One gallery entry; each property becomes a column of the GaleryInfo table.
 */
namespace DichVuSuaChuaNha.Data
{
    public class GaleryInfo
    {
        public int? GaleryId { get; set; }
        public string Title { get; set; }
        public string Path { get; set; }
        public string Link { get; set; }
    }
}
