namespace Project_ID_Card_Part1
{
    class CHECK_VALIDATION_IN_PROJECT
    {
        /// <summary>
        /// Dataset usage check; always reports the Dataset as not in use.
        /// </summary>
        public static bool CHECK_DATASET_ISIN_USE(Form1 f1,string Managed_Dataset_Name)
        {
            // The result is false for every argument, including null.
            bool FLAG = false;
            return (FLAG);
        }

    }
}
