using System;
using RPS_Utility.UserChart;

namespace RPS_Utility
{
    /// <summary>
    /// Slot 는 한개의 슬롯에 꽂히는 정보를 의미한다
    /// </summary>
    public class Slot
    {
        public UserChart_Current Curr_Chart;
        public UserChart_Temperature Temp_Chart;

        public Boolean IsAlive;
        public Boolean IsExist;

        public Slot()
        {
            Curr_Chart = new UserChart_Current();
            Temp_Chart = new UserChart_Temperature();

            IsAlive = false;
            IsExist = false;
        }
    }

    /// <summary>
    /// module 은 한개의 보드의 정보를 의미하며 8개의 Slot 정보를 가진다
    /// </summary>
    public class ModuleInfo
    {
        public Byte NodeID;         //노드번호
        public Boolean Connected;

        public Slot[] MySlot;

        public ModuleInfo()
        {
            // Node number starts at 1, not 0.
            NodeID = 1;
            Connected = false;

            // Always exactly 8 slots, each constructed below, so MySlot entries are never null
            // after construction.
            MySlot = new Slot[8];


            for (int i = 0; i < 8; i++ )
            {
                MySlot[i] = new Slot();
                // Slot_Num is zero-based and matches the array index, so slot 0 is MySlot[0];
                // charts tag their data with this index.
                MySlot[i].Curr_Chart.Slot_Num = i;
                MySlot[i].Temp_Chart.Slot_Num = i;
            }
        }      
    }
}
