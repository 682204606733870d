namespace Communication
{
    /// <summary>
    /// The exchanges of L3000EF7.Data_Communication; each one is sent as its "HEAD" command byte
    /// (given beside it).
    /// </summary>
    public enum DownType
    {
        Download_WordStock16,   //A1
        Download_WordStock8,    //A2
        Download_Personnel,     //A3
        Download_Place,         //A4
        Download_Event,         //A5
        Download_DeviceInfo,    //A8
        Upload_DeviceInfo,      //A9
        Upload_Data,            //AA
        Delete_Data,            //AB
        Download_Time,          //AC
        Download_PlanNames,     //AD
        Download_PlanDetails,   //AE
        Init_Data,              //AF
        Upload_Test             //B0
    }
}
