namespace DorneLix
{
    /// <summary>
    /// Slots of a colosseum level's gates (ColosseumManager.LevelGates.gateArray). Main is also
    /// the gate_type of a main gate in the pit gate table.
    /// </summary>
    public enum GateType
    {
        Main = 0,
        Vip = 1,
        Hide = 2,
        GateTypeMax = 3,
    }
}
