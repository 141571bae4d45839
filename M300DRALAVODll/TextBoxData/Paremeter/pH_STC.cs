namespace M300DRALAVODll.TextBoxData.Paremeter
{
    /// <summary>
    /// Solution temperature coefficient of a pH channel; loaded and saved as pH_Ref is.
    /// </summary>
    public struct pH_STC
    {
        public static void SetUI_TextBox(CfgData data)
        {
            pH_Ref.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            pH_Ref.SaveUI_TextBox(data);
        }
    }
}
