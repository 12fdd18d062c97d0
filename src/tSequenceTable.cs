namespace ALSG_Control
{
    // one run of the sequence table (Sequence.td)
    public struct tSequenceTable
    {
        /// <summary>
        /// A struct, so a copied row never changes the table's row.
        /// </summary>
        public int iMethod;
        public int iTray;
        public int iVial;
    }
}
