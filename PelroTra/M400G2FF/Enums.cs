namespace PelroTra.M400G2FF
{
    /// <summary>
    /// Other names the handlers give this version's model type (TabForm1.m_ModelType); its one
    /// model is the first FF model.
    /// </summary>
    public static class E_MODEL_TYPE
    {
        public const MODELTYPE MODEL_TYPE_1 = MODELTYPE.FF_MODEL1_TYPE1;
    }

    public static class E_SOFTWARE_DEVICE_OPTIONS
    {
        public const MODELTYPE DEOP_FF = MODELTYPE.FF_MODEL1_TYPE1;
    }
}
