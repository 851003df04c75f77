/*
 * Stores a form's image bytes and text, tied to a group only through the nullable GrpID and WoNum
 * values, with no object reference.
 */
using System;

namespace WorkOrders
{
    public class TKT_WRKGRP_FORMIMG
    {
        public int ImgID { get; set; }
        public Nullable<int> GrpID { get; set; }
        public byte[] FormImg { get; set; }
        public string WoNum { get; set; }
        public string FormControls { get; set; }
        public string FormName { get; set; }
    }
}
