/*
 * Holds one imported part row with a picture and a wide set of short-named text columns, and moves
 * it to and from the sifPartImportID entity. The two ConverBaseProperties overloads copy every
 * property one-to-one and rename only the key, ID here and sifImportId on the entity.
 * DuplicateSIFPart builds a new entity from an existing one for the logged-in user. It leaves the
 * key and TempQQID at their defaults, so the copy can be stored as a separate row.
 */
using System;
using jalvoTec;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Does not derive from EMObject and keeps its own ID.
    /// </summary>
    public class EMSIFPart
    {
        /// <summary>
        /// Copied by reference in all three methods, so a source and its copy share one byte array,
        /// and changing bytes in one changes both.
        /// </summary>
        public byte[] Picture { get; set; }

        /// <summary>
        /// Maps to sifImportId on the entity in both directions.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Copied by both converters but not by DuplicateSIFPart, where it stays 0.
        /// </summary>
        public int TempQQID { get; set; }

        /// <summary>
        /// Converters copy this value. DuplicateSIFPart replaces it with the logged-in user's ID.
        /// </summary>
        public int UserID { get; set; }

        public short? Priority { get; set; }

        public short? v { get; set; }

        public string _3D { get; set; }

        public string BP { get; set; }

        public string CG { get; set; }

        public string CM { get; set; }

        public string D_ { get; set; }

        public string DE { get; set; }

        public string EC { get; set; }

        public string ED { get; set; }

        public string GC { get; set; }

        public string IM { get; set; }

        public string L1 { get; set; }

        public string L2 { get; set; }

        public string L3 { get; set; }

        public string LL { get; set; }

        public string M_ { get; set; }

        public string MC { get; set; }

        public string MD { get; set; }

        public string MG { get; set; }

        public string NE { get; set; }

        public string NL { get; set; }

        public string P_ { get; set; }

        public string PC { get; set; }

        public string PD { get; set; }

        public string PE { get; set; }

        public string PL { get; set; }

        public string PN { get; set; }

        public string PNL_LBL { get; set; }

        public string PV { get; set; }

        public string PZ { get; set; }

        public string QT { get; set; }

        public string S_ { get; set; }

        public string S_1 { get; set; }

        public string SN { get; set; }

        public string SP { get; set; }

        public string T1 { get; set; }

        public string T2 { get; set; }

        public string T3 { get; set; }

        public string T4 { get; set; }

        public string T5 { get; set; }

        public string TA { get; set; }

        public string TC { get; set; }

        public string TG { get; set; }

        public string TK { get; set; }

        public string U1 { get; set; }

        public string U2 { get; set; }

        public string U3 { get; set; }

        public string V1 { get; set; }

        public string V2 { get; set; }

        public string V3 { get; set; }

        public string VO { get; set; }

        public string WT { get; set; }

        public string ZO { get; set; }

        /// <summary>
        /// Builds an entity carrying every property of input, including the key, so the result
        /// refers to the same row. input must not be null.
        /// </summary>
        public static sifPartImportID ConverBaseProperties(EMSIFPart input)
        {
            return new sifPartImportID()
            {
                Picture = input.Picture,
                sifImportId = input.ID,
                TempQQID = input.TempQQID,
                UserID = input.UserID,
                Priority = input.Priority,
                v = input.v,
                _3D = input._3D,
                BP = input.BP,
                CG = input.CG,
                CM = input.CM,
                D_ = input.D_,
                DE = input.DE,
                EC = input.EC,
                ED = input.ED,
                GC = input.GC,
                IM = input.IM,
                L1 = input.L1,
                L2 = input.L2,
                L3 = input.L3,
                LL = input.LL,
                M_ = input.M_,
                MC = input.MC,
                MD = input.MD,
                MG = input.MG,
                NE = input.NE,
                NL = input.NL,
                P_ = input.P_,
                PC = input.PC,
                PD = input.PD,
                PE = input.PE,
                PL = input.PL,
                PN = input.PN,
                PNL_LBL = input.PNL_LBL,
                PV = input.PV,
                PZ = input.PZ,
                QT = input.QT,
                S_ = input.S_,
                S_1 = input.S_1,
                SN = input.SN,
                SP = input.SP,
                T1 = input.T1,
                T2 = input.T2,
                T3 = input.T3,
                T4 = input.T4,
                T5 = input.T5,
                TA = input.TA,
                TC = input.TC,
                TG = input.TG,
                TK = input.TK,
                U1 = input.U1,
                U2 = input.U2,
                U3 = input.U3,
                V1 = input.V1,
                V2 = input.V2,
                V3 = input.V3,
                VO = input.VO,
                WT = input.WT,
                ZO = input.ZO
            };
        }
        /// <summary>
        /// The inverse of the overload above. Because the two map the same property set, a round
        /// trip returns the same values.
        /// </summary>
        public static EMSIFPart ConverBaseProperties(sifPartImportID input)
        {
            return new EMSIFPart()
            {
                Picture = input.Picture,
                ID = input.sifImportId,
                TempQQID = input.TempQQID,
                UserID = input.UserID,
                Priority = input.Priority,
                v = input.v,
                _3D = input._3D,
                BP = input.BP,
                CG = input.CG,
                CM = input.CM,
                D_ = input.D_,
                DE = input.DE,
                EC = input.EC,
                ED = input.ED,
                GC = input.GC,
                IM = input.IM,
                L1 = input.L1,
                L2 = input.L2,
                L3 = input.L3,
                LL = input.LL,
                M_ = input.M_,
                MC = input.MC,
                MD = input.MD,
                MG = input.MG,
                NE = input.NE,
                NL = input.NL,
                P_ = input.P_,
                PC = input.PC,
                PD = input.PD,
                PE = input.PE,
                PL = input.PL,
                PN = input.PN,
                PNL_LBL = input.PNL_LBL,
                PV = input.PV,
                PZ = input.PZ,
                QT = input.QT,
                S_ = input.S_,
                S_1 = input.S_1,
                SN = input.SN,
                SP = input.SP,
                T1 = input.T1,
                T2 = input.T2,
                T3 = input.T3,
                T4 = input.T4,
                T5 = input.T5,
                TA = input.TA,
                TC = input.TC,
                TG = input.TG,
                TK = input.TK,
                U1 = input.U1,
                U2 = input.U2,
                U3 = input.U3,
                V1 = input.V1,
                V2 = input.V2,
                V3 = input.V3,
                VO = input.VO,
                WT = input.WT,
                ZO = input.ZO
            };
        }

        /// <summary>
        /// Copies every column and the picture from input but leaves sifImportId and TempQQID at 0.
        /// Reading Globals.LoggedInUser.ID requires a user to be logged in before the call.
        /// </summary>
        public static sifPartImportID DuplicateSIFPart(sifPartImportID input)
        {
            return new sifPartImportID()
            {
                Picture = input.Picture,
                UserID = Globals.LoggedInUser.ID,
                Priority = input.Priority,
                v = input.v,
                _3D = input._3D,
                BP = input.BP,
                CG = input.CG,
                CM = input.CM,
                D_ = input.D_,
                DE = input.DE,
                EC = input.EC,
                ED = input.ED,
                GC = input.GC,
                IM = input.IM,
                L1 = input.L1,
                L2 = input.L2,
                L3 = input.L3,
                LL = input.LL,
                M_ = input.M_,
                MC = input.MC,
                MD = input.MD,
                MG = input.MG,
                NE = input.NE,
                NL = input.NL,
                P_ = input.P_,
                PC = input.PC,
                PD = input.PD,
                PE = input.PE,
                PL = input.PL,
                PN = input.PN,
                PNL_LBL = input.PNL_LBL,
                PV = input.PV,
                PZ = input.PZ,
                QT = input.QT,
                S_ = input.S_,
                S_1 = input.S_1,
                SN = input.SN,
                SP = input.SP,
                T1 = input.T1,
                T2 = input.T2,
                T3 = input.T3,
                T4 = input.T4,
                T5 = input.T5,
                TA = input.TA,
                TC = input.TC,
                TG = input.TG,
                TK = input.TK,
                U1 = input.U1,
                U2 = input.U2,
                U3 = input.U3,
                V1 = input.V1,
                V2 = input.V2,
                V3 = input.V3,
                VO = input.VO,
                WT = input.WT,
                ZO = input.ZO

            };
        }

      
    }
}
