namespace QuasaRio
{
    /// <summary>
    /// Tekla连接状态
    /// </summary>
    public enum TeklaState
    {
        TEKLA_OK,               // 已连接且模型已打开
        TEKLS_UN_OPEN_TEKLA,    // Tekla没有运行
        TEKLS_UN_OPEN_MODEL     // 没有打开模型
    }
}
