/*
 * Reads and changes gallery entries in the XML store, keyed by GaleryId.
 */
using System.Collections.Generic;
using System.Linq;

namespace DichVuSuaChuaNha.Data
{
    public class GaleryController : XmlStore
    {
        public List<GaleryInfo> ListGalery()
        {
            return Select<GaleryInfo>(i => true);
        }

        public GaleryInfo GetGalery(int? galeryId)
        {
            return Select<GaleryInfo>(i => i.GaleryId == galeryId).FirstOrDefault();
        }

        public void InsertGalery(GaleryInfo info)
        {
            // The store sets GaleryId to the largest existing id plus one, overriding any value
            // already set.
            Insert(info, "GaleryId");
        }

        public void UpdateGalery(GaleryInfo info)
        {
            Update(info, "GaleryId");
        }

        public void DeleteGalery(int galeryId)
        {
            // Removes every row with this id; with no match the data stays unchanged.
            Delete<GaleryInfo>("GaleryId", galeryId);
        }
    }
}
