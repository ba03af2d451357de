/*
 * Declares the enums and interfaces a QuickBooks Desktop integration uses to build request message
 * sets and read their replies. A request starts at IMsgSetRequest, whose Append…Rq methods return
 * add, modify or query objects; their properties are value wrappers such as IQBStringType,
 * IQBDateType and IQBBaseRef, which the caller fills through SetValue. Replies come back as
 * IMsgSetResponse, then IResponseList, then IResponse, whose status, Type and Detail lead to
 * result lists read by index with GetAt. The first enums and three interfaces carry COM interop
 * attributes tied to one type-library GUID, while the rest are plain .NET interfaces.
 * QBSessionManager binds this request and response pair to a generic session manager.
 */
namespace QBFC13Lib
{
    // ENResponseType as an enum: QBFC13Lib.ENResponseType
    [System.Runtime.InteropServices.TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENResponseType")]
    public enum ENResponseType
    {
        /// <summary>
        /// rtNA is the only negative member, and every other value lies between 1001 and 1498. An
        /// integer from IQBENResponseTypeType.GetValue() that matches no member still converts to
        /// this enum in C# without error, so a switch over it needs a default branch.
        /// </summary>
        rtNA = -1,
        /// <summary>
        /// Response kinds start at 1001 and are not contiguous: 1005, 1011 and 1017 have no member.
        /// A loop that counts upward from 1001 therefore produces unnamed values, and
        /// Enum.IsDefined returns false for them.
        /// </summary>
        rtItemNonInventoryAddRs = 1001,
        rtEmployeeQueryRs = 1002,
        rtEntityQueryRs = 1003,
        rtItemDiscountModRs = 1004,
        rtVendorTypeQueryRs = 1006,
        rtDateDrivenTermsAddRs = 1007,
        rtHostQueryRs = 1008,
        rtItemInventoryAddRs = 1009,
        rtOtherNameQueryRs = 1010,
        rtItemOtherChargeModRs = 1012,
        rtJournalEntryAddRs = 1013,
        rtItemSubtotalAddRs = 1014,
        /// <summary>
        /// The name matches AppendCustomerQueryRq on IMsgSetRequest. Code that dispatches on
        /// IResponse.Type compares against this value, 1015, before it reads Detail as a customer
        /// result list.
        /// </summary>
        rtCustomerQueryRs = 1015,
        rtCustomerAddRs = 1016,
        rtSalesTaxCodeAddRs = 1018,
        rtItemGroupQueryRs = 1019,
        rtAccountModRs = 1020,
        rtCreditCardCreditQueryRs = 1022,
        rtItemQueryRs = 1023,
        /// <summary>
        /// rtTxnDelRs (1024) and rtListDelRs (1099) are separate response kinds. A delete reply is
        /// told apart from a query reply for the same kind of record only by this value, not by the
        /// shape of IResponse.
        /// </summary>
        rtTxnDelRs = 1024,
        rtEmployeeModRs = 1025,
        rtItemSalesTaxModRs = 1026,
        rtSalesRepModRs = 1027,
        rtJournalEntryQueryRs = 1028,
        rtCustomerMsgAddRs = 1029,
        rtShipMethodAddRs = 1030,
        rtCustomerTypeAddRs = 1031,
        rtCheckAddRs = 1032,
        rtReceivePaymentAddRs = 1033,
        rtVendorCreditAddRs = 1034,
        rtItemNonInventoryModRs = 1035,
        rtShipMethodQueryRs = 1036,
        rtCreditMemoQueryRs = 1037,
        rtClassQueryRs = 1038,
        rtItemDiscountQueryRs = 1039,
        rtItemServiceAddRs = 1040,
        rtPurchaseOrderQueryRs = 1041,
        rtItemInventoryQueryRs = 1042,
        rtSalesReceiptAddRs = 1043,
        rtSalesReceiptQueryRs = 1044,
        rtToDoModRs = 1045,
        rtEstimateQueryRs = 1046,
        rtItemServiceQueryRs = 1047,
        rtBillAddRs = 1048,
        rtVendorAddRs = 1050,
        rtItemInventoryModRs = 1051,
        rtVendorCreditQueryRs = 1052,
        rtItemPaymentAddRs = 1053,
        rtDateDrivenTermsQueryRs = 1054,
        rtCreditCardCreditAddRs = 1055,
        rtItemSubtotalModRs = 1056,
        rtCustomerModRs = 1057,
        rtVendorTypeAddRs = 1058,
        rtItemSalesTaxGroupAddRs = 1059,
        rtChargeAddRs = 1060,
        rtSalesTaxCodeModRs = 1061,
        rtClassAddRs = 1062,
        rtItemGroupAddRs = 1063,
        rtItemSalesTaxQueryRs = 1064,
        rtTimeTrackingQueryRs = 1065,
        rtPayrollItemWageQueryRs = 1066,
        rtCheckQueryRs = 1067,
        rtItemOtherChargeQueryRs = 1068,
        rtInvoiceQueryRs = 1069,
        rtChargeQueryRs = 1070,
        rtOtherNameAddRs = 1071,
        rtCreditMemoAddRs = 1072,
        rtToDoQueryRs = 1073,
        rtCreditCardChargeAddRs = 1074,
        rtPaymentMethodQueryRs = 1075,
        rtCompanyQueryRs = 1077,
        rtItemPaymentQueryRs = 1080,
        rtJobTypeQueryRs = 1081,
        rtAccountQueryRs = 1082,
        rtItemDiscountAddRs = 1083,
        rtItemServiceModRs = 1084,
        rtCustomerMsgQueryRs = 1085,
        rtVendorModRs = 1086,
        rtItemPaymentModRs = 1087,
        rtInvoiceAddRs = 1088,
        rtBillQueryRs = 1089,
        rtStandardTermsAddRs = 1090,
        rtItemOtherChargeAddRs = 1091,
        rtItemSubtotalQueryRs = 1092,
        rtReceivePaymentQueryRs = 1093,
        rtPaymentMethodAddRs = 1095,
        rtPurchaseOrderAddRs = 1096,
        rtCreditCardChargeQueryRs = 1097,
        rtItemSalesTaxGroupModRs = 1098,
        rtListDelRs = 1099,
        rtClassModRs = 1100,
        rtItemGroupModRs = 1101,
        rtItemNonInventoryQueryRs = 1102,
        rtTimeTrackingAddRs = 1103,
        rtEstimateAddRs = 1104,
        rtAccountAddRs = 1105,
        rtPreferencesQueryRs = 1106,
        rtJobTypeAddRs = 1107,
        rtToDoAddRs = 1108,
        rtCustomerTypeQueryRs = 1109,
        rtVendorQueryRs = 1110,
        rtTxnVoidRs = 1111,
        rtSalesRepQueryRs = 1112,
        rtStandardTermsQueryRs = 1113,
        rtEmployeeAddRs = 1114,
        rtItemSalesTaxAddRs = 1115,
        rtOtherNameModRs = 1116,
        rtSalesRepAddRs = 1117,
        rtTermsQueryRs = 1119,
        rtItemSalesTaxGroupQueryRs = 1120,
        rtSalesTaxCodeQueryRs = 1121,
        rtBillPaymentCreditCardQueryRs = 1122,
        rtBillPaymentCheckQueryRs = 1123,
        rtItemInventoryAssemblyQueryRs = 1124,
        rtInventoryAdjustmentQueryRs = 1125,
        rtListDeletedQueryRs = 1126,
        rtDataExtDefQueryRs = 1127,
        rtItemInventoryAssemblyAddRs = 1128,
        rtCustomDetailReportQueryRs = 1129,
        rtBillToPayQueryRs = 1130,
        rtBillPaymentCreditCardAddRs = 1131,
        rtGeneralSummaryReportQueryRs = 1132,
        rtDepositQueryRs = 1133,
        rtDataExtAddRs = 1134,
        rtPayrollItemWageAddRs = 1135,
        rtDataExtModRs = 1136,
        rtGeneralDetailReportQueryRs = 1137,
        rtJobReportQueryRs = 1138,
        rtBudgetSummaryReportQueryRs = 1139,
        rtBillPaymentCheckAddRs = 1140,
        rtDepositAddRs = 1141,
        rtDataExtDefAddRs = 1142,
        rtDataExtDelRs = 1143,
        rtDataExtDefModRs = 1144,
        rtTimeReportQueryRs = 1145,
        rtReceivePaymentToDepositQueryRs = 1146,
        rtCompanyActivityQueryRs = 1147,
        rtAgingReportQueryRs = 1148,
        rtInventoryAdjustmentAddRs = 1149,
        rtTxnDeletedQueryRs = 1150,
        rtSalesTaxPaymentCheckQueryRs = 1151,
        rtCustomSummaryReportQueryRs = 1152,
        rtDataExtDefDelRs = 1153,
        rtSalesOrderQueryRs = 1154,
        rtSalesOrderAddRs = 1155,
        rtPurchaseOrderModRs = 1156,
        rtInvoiceModRs = 1157,
        rtItemInventoryAssemblyModRs = 1158,
        rtPayrollDetailReportQueryRs = 1159,
        rtUIEventSubscriptionQueryRs = 1160,
        rtSalesOrderModRs = 1161,
        rtPayrollItemNonWageQueryRs = 1162,
        rtUIExtensionSubscriptionQueryRs = 1163,
        rtPayrollSummaryReportQueryRs = 1165,
        rtTemplateQueryRs = 1166,
        rtDataEventSubscriptionQueryRs = 1167,
        rtDataEventRecoveryInfoQueryRs = 1168,
        rtItemFixedAssetQueryRs = 1169,
        rtChargeModRs = 1170,
        rtEstimateModRs = 1171,
        rtItemFixedAssetModRs = 1172,
        rtItemFixedAssetAddRs = 1173,
        rtUIExtensionSubscriptionAddRs = 1174,
        rtUIEventSubscriptionAddRs = 1175,
        rtCreditMemoModRs = 1176,
        rtDataEventSubscriptionAddRs = 1177,
        rtItemReceiptQueryRs = 1179,
        /// <summary>
        /// rtQBXMLEvents (1180) is one of only three members without an Rq or Rs suffix; the other
        /// two are rtNA and the last member. Grouping members by suffix leaves these three in
        /// neither group.
        /// </summary>
        rtQBXMLEvents = 1180,
        rtBillModRs = 1181,
        /// <summary>
        /// Every member below 1182 except rtQBXMLEvents is a response (…Rs), and every member from
        /// 1182 through 1352 is a request (…Rq). After 1352 the two kinds interleave, so past that
        /// point only the name suffix, not the numeric range, tells a request kind from a response
        /// kind.
        /// </summary>
        rtCustomSummaryReportQueryRq = 1182,
        rtBillModRq = 1183,
        rtBillAddRq = 1184,
        rtReceivePaymentAddRq = 1185,
        rtItemInventoryAssemblyModRq = 1186,
        rtItemInventoryAssemblyAddRq = 1187,
        rtReceivePaymentQueryRq = 1188,
        rtToDoQueryRq = 1189,
        rtDataExtModRq = 1190,
        rtDataExtAddRq = 1191,
        rtAgingReportQueryRq = 1192,
        rtOtherNameQueryRq = 1193,
        rtCustomerMsgAddRq = 1194,
        rtCustomerTypeAddRq = 1195,
        rtPayrollDetailReportQueryRq = 1196,
        rtCheckQueryRq = 1197,
        rtUIEventSubscriptionQueryRq = 1198,
        rtCustomerMsgQueryRq = 1199,
        rtSalesReceiptQueryRq = 1200,
        rtVendorQueryRq = 1201,
        rtCustomDetailReportQueryRq = 1202,
        rtBillPaymentCreditCardQueryRq = 1203,
        rtItemOtherChargeModRq = 1204,
        rtItemOtherChargeAddRq = 1205,
        rtItemServiceQueryRq = 1206,
        rtSalesOrderModRq = 1207,
        rtSalesOrderAddRq = 1208,
        rtVendorTypeQueryRq = 1209,
        rtBillPaymentCheckQueryRq = 1210,
        rtPayrollItemNonWageQueryRq = 1211,
        rtReceivePaymentToDepositQueryRq = 1212,
        rtTimeTrackingAddRq = 1213,
        rtStandardTermsQueryRq = 1214,
        rtUIExtensionSubscriptionQueryRq = 1215,
        rtItemDiscountQueryRq = 1216,
        rtVendorTypeAddRq = 1217,
        rtCreditMemoQueryRq = 1218,
        rtItemReceiptQueryRq = 1219,
        rtBillPaymentCreditCardAddRq = 1220,
        rtVendorCreditQueryRq = 1221,
        rtItemSubtotalQueryRq = 1222,
        rtInventoryAdjustmentAddRq = 1223,
        rtEntityQueryRq = 1224,
        rtPurchaseOrderQueryRq = 1225,
        rtVendorCreditAddRq = 1226,
        rtPreferencesQueryRq = 1227,
        rtItemInventoryAssemblyQueryRq = 1228,
        rtGeneralSummaryReportQueryRq = 1229,
        rtInvoiceModRq = 1230,
        rtInvoiceAddRq = 1231,
        rtBillQueryRq = 1232,
        rtSalesTaxCodeAddRq = 1233,
        rtItemServiceModRq = 1234,
        rtItemServiceAddRq = 1235,
        rtSalesOrderQueryRq = 1236,
        rtSalesRepQueryRq = 1237,
        rtListDeletedQueryRq = 1238,
        rtAccountQueryRq = 1239,
        rtJournalEntryAddRq = 1240,
        rtPayrollSummaryReportQueryRq = 1241,
        rtInvoiceQueryRq = 1242,
        rtOtherNameModRq = 1243,
        rtOtherNameAddRq = 1244,
        rtTxnDisplayModRq = 1245,
        rtTxnDisplayAddRq = 1246,
        rtGeneralDetailReportQueryRq = 1247,
        rtToDoAddRq = 1248,
        rtDataExtDelRq = 1249,
        rtSalesRepModRq = 1250,
        rtSalesRepAddRq = 1251,
        rtItemPaymentQueryRq = 1252,
        rtPaymentMethodAddRq = 1253,
        rtCompanyQueryRq = 1254,
        rtDataExtDefModRq = 1255,
        rtDataExtDefAddRq = 1256,
        rtListDelRq = 1257,
        rtEmployeeModRq = 1258,
        rtEmployeeAddRq = 1259,
        rtChargeQueryRq = 1260,
        rtTemplateQueryRq = 1261,
        rtTxnDeletedQueryRq = 1262,
        rtJobTypeAddRq = 1263,
        rtItemSalesTaxGroupModRq = 1264,
        rtItemSalesTaxGroupAddRq = 1265,
        rtDateDrivenTermsQueryRq = 1266,
        rtItemGroupModRq = 1267,
        rtItemGroupAddRq = 1268,
        rtItemSalesTaxQueryRq = 1269,
        rtCreditCardCreditAddRq = 1270,
        rtDataEventSubscriptionQueryRq = 1271,
        rtCustomerQueryRq = 1272,
        rtDataEventRecoveryInfoQueryRq = 1273,
        rtItemSubtotalModRq = 1274,
        rtItemSubtotalAddRq = 1275,
        rtDepositQueryRq = 1276,
        rtAccountAddRq = 1277,
        rtSalesReceiptAddRq = 1278,
        rtCreditCardChargeAddRq = 1279,
        rtItemFixedAssetQueryRq = 1280,
        rtPayrollItemWageQueryRq = 1281,
        rtItemSalesTaxGroupQueryRq = 1282,
        rtClassAddRq = 1283,
        rtChargeModRq = 1284,
        rtChargeAddRq = 1285,
        rtListDisplayModRq = 1286,
        rtListDisplayAddRq = 1287,
        rtEstimateModRq = 1288,
        rtEstimateAddRq = 1289,
        rtItemFixedAssetModRq = 1290,
        rtItemFixedAssetAddRq = 1291,
        rtTermsQueryRq = 1292,
        rtBillPaymentCheckAddRq = 1293,
        rtClassQueryRq = 1294,
        rtPayrollItemWageAddRq = 1295,
        rtUIExtensionSubscriptionAddRq = 1296,
        rtSalesTaxCodeQueryRq = 1297,
        rtInventoryAdjustmentQueryRq = 1298,
        rtDepositAddRq = 1299,
        rtJournalEntryQueryRq = 1300,
        rtPaymentMethodQueryRq = 1301,
        rtTxnDelRq = 1302,
        rtItemSalesTaxModRq = 1303,
        rtItemSalesTaxAddRq = 1304,
        rtItemOtherChargeQueryRq = 1305,
        rtItemGroupQueryRq = 1306,
        rtTimeTrackingQueryRq = 1307,
        rtDataExtDefDelRq = 1308,
        rtUIEventSubscriptionAddRq = 1309,
        rtBillToPayQueryRq = 1310,
        rtDataEventRecoveryInfoDelRq = 1311,
        rtStandardTermsAddRq = 1312,
        rtTxnVoidRq = 1313,
        rtCreditMemoModRq = 1314,
        rtCreditMemoAddRq = 1315,
        rtCustomerModRq = 1316,
        rtCustomerAddRq = 1317,
        rtSalesTaxPaymentCheckQueryRq = 1318,
        rtCheckAddRq = 1319,
        rtCustomerTypeQueryRq = 1320,
        rtShipMethodQueryRq = 1321,
        rtCreditCardChargeQueryRq = 1322,
        rtDataEventSubscriptionAddRq = 1323,
        rtTimeReportQueryRq = 1324,
        rtItemNonInventoryModRq = 1325,
        rtItemNonInventoryAddRq = 1326,
        rtDateDrivenTermsAddRq = 1327,
        rtSubscriptionDelRq = 1328,
        rtCreditCardCreditQueryRq = 1329,
        rtEstimateQueryRq = 1330,
        rtShipMethodAddRq = 1331,
        rtItemQueryRq = 1332,
        rtEmployeeQueryRq = 1333,
        rtClearedStatusModRq = 1334,
        rtItemPaymentModRq = 1335,
        rtItemPaymentAddRq = 1336,
        rtItemInventoryQueryRq = 1337,
        rtJobTypeQueryRq = 1338,
        rtJobReportQueryRq = 1339,
        rtHostQueryRq = 1340,
        rtItemNonInventoryQueryRq = 1341,
        rtPurchaseOrderModRq = 1342,
        rtPurchaseOrderAddRq = 1343,
        rtCompanyActivityQueryRq = 1344,
        rtItemDiscountModRq = 1345,
        rtItemDiscountAddRq = 1346,
        rtItemInventoryModRq = 1347,
        rtItemInventoryAddRq = 1348,
        rtVendorModRq = 1349,
        rtVendorAddRq = 1350,
        rtDataExtDefQueryRq = 1351,
        rtBudgetSummaryReportQueryRq = 1352,
        rtTxnDisplayModRs = 1353,
        rtTxnDisplayAddRs = 1354,
        rtListDisplayModRs = 1355,
        rtListDisplayAddRs = 1356,
        rtDataEventRecoveryInfoDelRs = 1357,
        rtSubscriptionDelRs = 1358,
        rtClearedStatusModRs = 1359,
        /// <summary>
        /// The currency members skip 1361, 1362, 1365, 1367 and 1368. Here each request value and
        /// its response differ by 6: query 1360 pairs with 1366, modify 1363 with 1369, and add
        /// 1364 with 1370. No fixed offset holds across the whole enum.
        /// </summary>
        rtCurrencyQueryRq = 1360,
        rtCurrencyModRq = 1363,
        rtCurrencyAddRq = 1364,
        rtCurrencyQueryRs = 1366,
        rtCurrencyModRs = 1369,
        rtCurrencyAddRs = 1370,
        rtItemReceiptModRq = 1372,
        rtItemReceiptAddRq = 1373,
        /// <summary>
        /// In this block the offset between a request kind and its response is 3. For example,
        /// rtTransactionQueryRq 1374 pairs with rtTransactionQueryRs 1377, and rtItemReceiptAddRq
        /// 1373 pairs with rtItemReceiptAddRs 1376. The offset differs from the currency block just
        /// above.
        /// </summary>
        rtTransactionQueryRq = 1374,
        rtItemReceiptModRs = 1375,
        rtItemReceiptAddRs = 1376,
        rtTransactionQueryRs = 1377,
        rtPriceLevelQueryRq = 1378,
        rtPriceLevelModRq = 1379,
        rtPriceLevelAddRq = 1380,
        rtPriceLevelQueryRs = 1381,
        rtPriceLevelModRs = 1382,
        rtPriceLevelAddRs = 1383,
        rtItemAssembliesCanBuildQueryRq = 1384,
        rtBuildAssemblyQueryRq = 1385,
        rtARRefundCreditCardQueryRq = 1386,
        rtSalesReceiptModRq = 1387,
        rtBuildAssemblyModRq = 1388,
        rtBuildAssemblyAddRq = 1389,
        rtARRefundCreditCardAddRq = 1390,
        rtItemAssembliesCanBuildQueryRs = 1391,
        rtBuildAssemblyQueryRs = 1392,
        rtARRefundCreditCardQueryRs = 1393,
        rtSalesReceiptModRs = 1394,
        rtBuildAssemblyModRs = 1395,
        rtBuildAssemblyAddRs = 1396,
        rtARRefundCreditCardAddRs = 1397,
        rtReceivePaymentModRq = 1398,
        rtVehicleMileageAddRq = 1399,
        rtBillingRateAddRq = 1400,
        rtTimeTrackingModRq = 1401,
        rtJournalEntryModRq = 1402,
        rtVehicleModRq = 1403,
        rtVehicleAddRq = 1404,
        rtCreditCardCreditModRq = 1405,
        rtVehicleQueryRq = 1406,
        rtAccountModRq = 1407,
        rtCreditCardChargeModRq = 1408,
        rtBillPaymentCheckModRq = 1409,
        rtSpecialItemAddRq = 1410,
        rtVehicleMileageQueryRq = 1411,
        rtCheckModRq = 1412,
        rtSpecialAccountAddRq = 1413,
        rtBillingRateQueryRq = 1414,
        rtReceivePaymentModRs = 1415,
        rtVehicleMileageAddRs = 1416,
        rtBillingRateAddRs = 1417,
        rtTimeTrackingModRs = 1418,
        rtJournalEntryModRs = 1419,
        rtVehicleModRs = 1420,
        rtVehicleAddRs = 1421,
        rtCreditCardCreditModRs = 1422,
        rtVehicleQueryRs = 1423,
        rtCreditCardChargeModRs = 1424,
        rtBillPaymentCheckModRs = 1425,
        rtSpecialItemAddRs = 1426,
        rtVehicleMileageQueryRs = 1427,
        rtCheckModRs = 1428,
        rtSpecialAccountAddRs = 1429,
        rtBillingRateQueryRs = 1430,
        rtWorkersCompCodeQueryRq = 1431,
        rtUnitOfMeasureSetQueryRq = 1432,
        rtDepositModRq = 1433,
        rtListMergeRq = 1434,
        rtAccountTaxLineInfoQueryRq = 1435,
        rtUnitOfMeasureSetAddRq = 1436,
        rtWorkersCompCodeModRq = 1437,
        rtWorkersCompCodeAddRq = 1438,
        rtWorkersCompCodeQueryRs = 1439,
        rtUnitOfMeasureSetQueryRs = 1440,
        rtDepositModRs = 1441,
        rtListMergeRs = 1442,
        rtAccountTaxLineInfoQueryRs = 1443,
        rtUnitOfMeasureSetAddRs = 1444,
        rtWorkersCompCodeModRs = 1445,
        rtWorkersCompCodeAddRs = 1446,
        rtSalesTaxReturnQueryRq = 1447,
        rtVendorCreditModRq = 1448,
        rtSalesTaxCodeModRq = 1449,
        rtForm1099CategoryAccountMappingQueryRq = 1450,
        rtSalesTaxReturnLineQueryRq = 1451,
        rtClassModRq = 1452,
        rtPayrollLastPeriodQueryRq = 1453,
        rtForm1099CategoryAccountMappingModRq = 1454,
        rtSalesTaxReturnQueryRs = 1455,
        rtVendorCreditModRs = 1456,
        rtForm1099CategoryAccountMappingQueryRs = 1457,
        rtSalesTaxReturnLineQueryRs = 1458,
        rtPayrollLastPeriodQueryRs = 1459,
        rtForm1099CategoryAccountMappingModRs = 1460,
        rtInventoryAdjustmentModRq = 1461,
        rtToDoModRq = 1462,
        rtInventorySiteModRq = 1463,
        rtInventorySiteAddRq = 1464,
        rtTransferInventoryModRq = 1465,
        rtTransferInventoryAddRq = 1466,
        rtSalesTaxPaymentCheckModRq = 1467,
        rtSalesTaxPaymentCheckAddRq = 1468,
        rtInventorySiteQueryRq = 1469,
        rtSalesTaxPayableQueryRq = 1470,
        rtTransferInventoryQueryRq = 1471,
        rtInventoryAdjustmentModRs = 1472,
        rtInventorySiteModRs = 1473,
        rtInventorySiteAddRs = 1474,
        rtTransferInventoryModRs = 1475,
        rtTransferInventoryAddRs = 1476,
        rtSalesTaxPaymentCheckModRs = 1477,
        rtSalesTaxPaymentCheckAddRs = 1478,
        rtInventorySiteQueryRs = 1479,
        rtSalesTaxPayableQueryRs = 1480,
        rtTransferInventoryQueryRs = 1481,
        rtItemSitesQueryRq = 1482,
        rtItemSitesQueryRs = 1483,
        rtBarCodeQueryRq = 1484,
        rtTransferQueryRq = 1485,
        rtTransferModRq = 1486,
        rtTransferAddRq = 1487,
        rtBarCodeQueryRs = 1488,
        rtTransferQueryRs = 1489,
        rtTransferModRs = 1490,
        rtTransferAddRs = 1491,
        rtLeadModRq = 1492,
        rtLeadAddRq = 1493,
        rtLeadQueryRq = 1494,
        rtLeadModRs = 1495,
        rtLeadAddRs = 1496,
        rtLeadQueryRs = 1497,
        /// <summary>
        /// This member keeps its name and holds 1498, the largest value in the enum. A range check
        /// written as "value &lt;= this member" also accepts 1498 itself, which carries neither an
        /// Rq nor an Rs suffix.
        /// </summary>
        rtThisIsNotTheLast_MoreToComeInTheFuture = 1498,
    }

    // ENRqOnError as an enum: QBFC13Lib.ENRqOnError
    [System.Runtime.InteropServices.TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENRqOnError")]
    public enum ENRqOnError
    {
        /// <summary>
        /// roeStop is 0, which is what default(ENRqOnError) gives. A field or local of this type
        /// that is never assigned therefore reads as roeStop.
        /// </summary>
        roeStop = 0,
        /// <summary>
        /// These values are assigned through IMsgSetRequest.Attributes.OnError. The attributes
        /// belong to the message set as a whole, so one mode covers every request appended to that
        /// set rather than a single request.
        /// </summary>
        roeContinue = 1,
        /// <summary>
        /// roeRollback is 2, the highest value here. Casting 3 or more to ENRqOnError gives an
        /// unnamed value that C# still accepts without error.
        /// </summary>
        roeRollback = 2,
    }

    // ENTxnType as an enum: QBFC13Lib.ENTxnType
    [System.Runtime.InteropServices.TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENTxnType")]
    public enum ENTxnType
    {
        /// <summary>
        /// The values run from 0 to 26 in alphabetical order of the names, with no gaps, so
        /// (ENTxnType)27 names no member. The integer carries no grouping by the kind of
        /// transaction. ILinkedTxn.TxnType reports one of these values.
        /// </summary>
        ttARRefundCreditCard = 0,
        ttBill = 1,
        ttBillPaymentCheck = 2,
        ttBillPaymentCreditCard = 3,
        ttBuildAssembly = 4,
        ttCharge = 5,
        ttCheck = 6,
        ttCreditCardCharge = 7,
        ttCreditCardCredit = 8,
        ttCreditMemo = 9,
        ttDeposit = 10,
        ttEstimate = 11,
        ttInventoryAdjustment = 12,
        /// <summary>
        /// When an invoice's linked transactions are read, comparing ILinkedTxn.TxnType.GetValue()
        /// with ttReceivePayment (20) or ttCreditMemo (9) tells which links are payments and which
        /// are credits. ttInvoice itself is 13.
        /// </summary>
        ttInvoice = 13,
        ttItemReceipt = 14,
        ttJournalEntry = 15,
        ttLiabilityAdjustment = 16,
        ttPaycheck = 17,
        ttPayrollLiabilityCheck = 18,
        ttPurchaseOrder = 19,
        ttReceivePayment = 20,
        ttSalesOrder = 21,
        ttSalesReceipt = 22,
        ttSalesTaxPaymentCheck = 23,
        ttTransfer = 24,
        ttVendorCredit = 25,
        ttYTDAdjustment = 26,
    }

    // ENUseTimeDataToCreatePaychecks as an enum: QBFC13Lib.ENUseTimeDataToCreatePaychecks
    [System.Runtime.InteropServices.TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENUseTimeDataToCreatePaychecks")]
    public enum ENUseTimeDataToCreatePaychecks
    {
        /// <summary>
        /// utdtcpNotSet is 0 and so is the default. It is reached through
        /// UseTimeDataToCreatePaychecks on both IEmployeePayrollInfo, when adding an employee, and
        /// IEmployeePayrollInfoMod, when modifying one.
        /// </summary>
        utdtcpNotSet = 0,
        utdtcpUseTimeData = 1,
        utdtcpDoNotUseTimeData = 2,
    }

    // ENWageType as an enum: QBFC13Lib.ENWageType
    [System.Runtime.InteropServices.TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENWageType")]
    public enum ENWageType
    {
        /// <summary>
        /// The values run from 0 to 10 without gaps. IPayrollItemWageRet.WageType is a string
        /// wrapper, not this enum, so a returned wage item is matched against these kinds by its
        /// text rather than by a cast.
        /// </summary>
        wtHourly = 0,
        wtSalary = 1,
        wtBonus = 2,
        wtCommission = 3,
        wtHourlyOvertime = 4,
        wtHourlyRegular = 5,
        wtHourlySick = 6,
        wtHourlyVacation = 7,
        wtSalaryRegular = 8,
        wtSalarySick = 9,
        wtSalaryVacation = 10,
    }

    // IAccountAdd as an interface: QBFC13Lib.IAccountAdd
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DF330865-953C-4813-BAEC-F65DDBBFEB5B")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface IAccountAdd : QBFC13Lib.IQBBase
    {
        /// <summary>
        /// The interface's Guid attribute is its COM interface ID. TypeIdentifier with no arguments
        /// lets the runtime treat this local declaration as the same type as the interop one,
        /// matched by that Guid. The interface inherits IQBBase, so ToXMLString is also reachable
        /// through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        QBFC13Lib.IQBStringType Name
        {
            // InternalCall means the getter has no C# body; the call goes through the COM object
            // at runtime. MarshalAs Interface returns the result as an interface pointer, which
            // the runtime wraps as IQBStringType, and the caller sets the account name through its
            // SetValue.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// AccountType is written with SetValue of an ENAccountType, for example atBank (2). When
        /// the same account is read back, IAccountRet.AccountType is string-typed, so round-trip
        /// comparisons go through the wrapper's GetAsString rather than the enum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        QBFC13Lib.IQBENAccountTypeType AccountType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    // IAccountListFilter as an interface: QBFC13Lib.IAccountListFilter
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DF330107-953C-4813-BAEC-F65DDBBFEB5B")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface IAccountListFilter : QBFC13Lib.IQBBase
    {
        /// <summary>
        /// ActiveStatus sits under the account list filter. Setting asInactiveOnly (1) restricts an
        /// account query to inactive accounts, and asAll (2) returns active and inactive accounts
        /// together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        QBFC13Lib.IQBENActiveStatusType ActiveStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    // IAccountQuery as an interface: QBFC13Lib.IAccountQuery
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DF330112-953C-4813-BAEC-F65DDBBFEB5B")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface IAccountQuery : QBFC13Lib.IQBBase
    {
        /// <summary>
        /// ORAccountListQuery leads to two ways of selecting accounts: AccountListFilter, by
        /// status, or FullNameList, by exact names added through IBSTRList.Add. The OR prefix marks
        /// these as branches of one choice, so a query fills one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        QBFC13Lib.IORAccountListQuery ORAccountListQuery
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    // ---- the QBFC13Lib types the integration calls, as plain interfaces (no COM here) ----
    // ENAccountType as an enum: QBFC13Lib.ENAccountType
    public enum ENAccountType
    {
        /// <summary>
        /// The fifteen values run from 0 to 14 in alphabetical order. atAccountsPayable is 0, the
        /// default, so an ENAccountType variable that is never assigned reads as accounts payable,
        /// not as "no type".
        /// </summary>
        atAccountsPayable = 0,
        atAccountsReceivable = 1,
        atBank = 2,
        atCostOfGoodsSold = 3,
        atCreditCard = 4,
        atEquity = 5,
        atExpense = 6,
        atFixedAsset = 7,
        atIncome = 8,
        atLongTermLiability = 9,
        atOtherAsset = 10,
        atOtherCurrentAsset = 11,
        atOtherCurrentLiability = 12,
        atOtherExpense = 13,
        atOtherIncome = 14,
    }

    // ENActiveStatus as an enum: QBFC13Lib.ENActiveStatus
    public enum ENActiveStatus
    {
        /// <summary>
        /// asActiveOnly is 0 and so is the default. It is used by IQBENActiveStatusType in the
        /// account, customer, vendor, list and list-with-class filters.
        /// </summary>
        asActiveOnly = 0,
        asInactiveOnly = 1,
        asAll = 2,
    }

    // ENBillableStatus as an enum: QBFC13Lib.ENBillableStatus
    public enum ENBillableStatus
    {
        /// <summary>
        /// bsNotBillable is the only member, and its value 0 equals default(ENBillableStatus).
        /// ITimeTrackingAdd.BillableStatus is the one member here that takes it.
        /// </summary>
        bsNotBillable = 0,
    }

    // ENConnectionType as an enum: QBFC13Lib.ENConnectionType
    public enum ENConnectionType
    {
        /// <summary>
        /// ctLocalQBD is 0 and ctRemoteQBD is 1. No interface member in this namespace takes
        /// ENConnectionType, so the value is passed on elsewhere rather than set on a request
        /// object.
        /// </summary>
        ctLocalQBD = 0,
        ctRemoteQBD = 1,
    }

    // ENEmployeeType as an enum: QBFC13Lib.ENEmployeeType
    public enum ENEmployeeType
    {
        /// <summary>
        /// etRegular is the only member, at 0, and IEmployeeAdd.EmployeeType carries it.
        /// IEmployeeMod has no EmployeeType, so the type can only be given when the employee is
        /// added.
        /// </summary>
        etRegular = 0,
    }

    // ENJobStatus as an enum: QBFC13Lib.ENJobStatus
    public enum ENJobStatus
    {
        /// <summary>
        /// jsInProgress is the only member, and it is set through ICustomerAdd.JobStatus.
        /// ICustomerMod exposes no JobStatus, so a job status given at add time has no counterpart
        /// in the modify request.
        /// </summary>
        jsInProgress = 0,
    }

    // ENMatchCriterion as an enum: QBFC13Lib.ENMatchCriterion
    public enum ENMatchCriterion
    {
        /// <summary>
        /// Used by INameFilter and IRefNumberFilter together with a Name or RefNumber string. For
        /// example, the name "North" with mcStartsWith matches "North Yard", mcContains also
        /// matches "Far North", and mcEndsWith matches only names that end in "North".
        /// </summary>
        mcStartsWith = 0,
        mcContains = 1,
        mcEndsWith = 2,
    }

    // ENOpenMode as an enum: QBFC13Lib.ENOpenMode
    public enum ENOpenMode
    {
        /// <summary>
        /// The three values are 0, 1 and 2, and omSingleUser is the default. No interface member in
        /// this namespace takes ENOpenMode.
        /// </summary>
        omSingleUser = 0,
        omMultiUser = 1,
        omDontCare = 2,
    }

    // ENOperator as an enum: QBFC13Lib.ENOperator
    public enum ENOperator
    {
        /// <summary>
        /// oGreaterThanEqual is the only operator, at 0. It pairs with ITotalBalanceFilter.Amount;
        /// for example, an Amount of 0.01 selects records whose total balance is 0.01 or more.
        /// </summary>
        oGreaterThanEqual = 0,
    }

    // IAccountRet as an interface: QBFC13Lib.IAccountRet
    public interface IAccountRet
    {
        /// <summary>
        /// AccountType is read here as IQBStringType, not as the ENAccountType wrapper used by
        /// IAccountAdd. ParentRef is non-empty for sub-accounts and gives the parent's ListID and
        /// FullName through IQBBaseRef.
        /// </summary>
        IQBStringType AccountNumber { get; }
        IQBStringType AccountType { get; }
        IQBStringType BankNumber { get; }
        IQBStringType Desc { get; }
        IQBBoolType IsActive { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
        IQBBaseRef ParentRef { get; }
    }

    // IAccountRetList as an interface: QBFC13Lib.IAccountRetList
    public interface IAccountRetList
    {
        /// <summary>
        /// The result lists that have Count are read by index from 0 to Count - 1 through GetAt. A
        /// list with Count 0 yields no element, so GetAt should not be called on it.
        /// </summary>
        int Count { get; }
        IAccountRet GetAt(int index);
    }

    // IAddress as an interface: QBFC13Lib.IAddress
    public interface IAddress
    {
        /// <summary>
        /// The four street lines (Addr1 to Addr4) plus City, State, PostalCode and Country form one
        /// address. The same shape serves bill, ship, employee and vendor addresses, so code that
        /// fills an address can be shared across them.
        /// </summary>
        IQBStringType Addr1 { get; }
        IQBStringType Addr2 { get; }
        IQBStringType Addr3 { get; }
        IQBStringType Addr4 { get; }
        IQBStringType City { get; }
        IQBStringType Country { get; }
        IQBStringType PostalCode { get; }
        IQBStringType State { get; }
    }

    // IAppliedToTxnAdd as an interface: QBFC13Lib.IAppliedToTxnAdd
    public interface IAppliedToTxnAdd
    {
        /// <summary>
        /// TxnID names the transaction the payment is applied to, usually copied from
        /// IInvoiceRet.TxnID. PaymentAmount is the part of the payment given to it; for example,
        /// 150.00 applied to an invoice whose BalanceRemaining is 400.00 leaves 250.00 open.
        /// </summary>
        IQBAmountType PaymentAmount { get; }
        IQBIDType TxnID { get; }
        IQBStringType Type { get; }
    }

    // IAppliedToTxnAddList as an interface: QBFC13Lib.IAppliedToTxnAddList
    public interface IAppliedToTxnAddList
    {
        /// <summary>
        /// Append adds a new, empty application to the list and returns it for filling. It is
        /// called once per transaction being paid, so three invoices need three calls.
        /// </summary>
        IAppliedToTxnAdd Append();
    }

    // IAppliedToTxnRet as an interface: QBFC13Lib.IAppliedToTxnRet
    public interface IAppliedToTxnRet
    {
        /// <summary>
        /// Read back from IReceivePaymentRet, each element gives the transaction the payment went
        /// to and the Amount applied to it. Summing Amount over the list gives the part of the
        /// payment that was applied.
        /// </summary>
        IQBAmountType Amount { get; }
        IQBIDType TxnID { get; }
    }

    // IAppliedToTxnRetList as an interface: QBFC13Lib.IAppliedToTxnRetList
    public interface IAppliedToTxnRetList
    {
        int Count { get; }
        IAppliedToTxnRet GetAt(int index);
    }

    // IBSTRList as an interface: QBFC13Lib.IBSTRList
    public interface IBSTRList
    {
        /// <summary>
        /// Add appends one string, and Count and GetAt read the strings back by index. The same
        /// list type carries ListIDList, FullNameList, TxnIDList and IncludeRetElementList, so its
        /// meaning depends on the property it hangs from.
        /// </summary>
        void Add(string val);
        int Count { get; }
        string GetAt(int index);
    }

    // IBillAdd as an interface: QBFC13Lib.IBillAdd
    public interface IBillAdd
    {
        /// <summary>
        /// A bill refers to its vendor through VendorRef and gets its cost lines through
        /// ExpenseLineAddList.Append(). DueDate and TxnDate are separate, so a bill dated 1 March
        /// with 30-day terms can carry a due date of 31 March.
        /// </summary>
        IQBDateType DueDate { get; }
        IExpenseLineAddList ExpenseLineAddList { get; }
        IQBStringType Memo { get; }
        IQBStringType RefNumber { get; }
        IQBDateType TxnDate { get; }
        IQBBaseRef VendorRef { get; }
    }

    // IBillQuery as an interface: QBFC13Lib.IBillQuery
    public interface IBillQuery
    {
        /// <summary>
        /// IncludeLinkedTxns asks for the bill's linked transactions. IBillRet.LinkedTxnList is
        /// where they come back, so a caller that reads that list sets this flag to true first.
        /// </summary>
        IQBBoolType IncludeLinkedTxns { get; }
        IORBillQuery ORBillQuery { get; }
    }

    // IBillRet as an interface: QBFC13Lib.IBillRet
    public interface IBillRet
    {
        /// <summary>
        /// TxnID here is the value a later IBillQuery can put in ORBillQuery.TxnIDList to fetch the
        /// same bill again.
        /// </summary>
        ILinkedTxnList LinkedTxnList { get; }
        IQBIDType TxnID { get; }
    }

    // IBillRetList as an interface: QBFC13Lib.IBillRetList
    public interface IBillRetList
    {
        int Count { get; }
        IBillRet GetAt(int index);
    }

    // IClassQuery as an interface: QBFC13Lib.IClassQuery
    public interface IClassQuery
    {
        /// <summary>
        /// A class query uses the shared IORListQuery: either ListFilter, by status or name, or
        /// ListIDList, by exact IDs.
        /// </summary>
        IORListQuery ORListQuery { get; }
    }

    // IClassRet as an interface: QBFC13Lib.IClassRet
    public interface IClassRet
    {
        /// <summary>
        /// FullName is the colon-joined path from the top class, while Name is the last part only.
        /// For example, class "East" under "Sales" has Name "East", FullName "Sales:East" and
        /// Sublevel 1, while top-level classes have Sublevel 0.
        /// </summary>
        IQBStringType FullName { get; }
        IQBBoolType IsActive { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
        IQBBaseRef ParentRef { get; }
        IQBIntType Sublevel { get; }
    }

    // IClassRetList as an interface: QBFC13Lib.IClassRetList
    public interface IClassRetList
    {
        int Count { get; }
        IClassRet GetAt(int index);
    }

    // ICreditCardChargeAdd as an interface: QBFC13Lib.ICreditCardChargeAdd
    public interface ICreditCardChargeAdd
    {
        /// <summary>
        /// AccountRef names the credit card account charged, and PayeeEntityRef names who was paid.
        /// Each expense line added through ExpenseLineAddList carries its own expense account and
        /// amount.
        /// </summary>
        IQBBaseRef AccountRef { get; }
        IExpenseLineAddList ExpenseLineAddList { get; }
        IQBBaseRef PayeeEntityRef { get; }
        IQBStringType RefNumber { get; }
        IQBDateType TxnDate { get; }
    }

    // ICreditCardCreditAdd as an interface: QBFC13Lib.ICreditCardCreditAdd
    public interface ICreditCardCreditAdd
    {
        /// <summary>
        /// This has the same members as ICreditCardChargeAdd, so one routine can fill either one.
        /// Which request it becomes depends only on whether AppendCreditCardChargeAddRq or
        /// AppendCreditCardCreditAddRq produced the object.
        /// </summary>
        IQBBaseRef AccountRef { get; }
        IExpenseLineAddList ExpenseLineAddList { get; }
        IQBBaseRef PayeeEntityRef { get; }
        IQBStringType RefNumber { get; }
        IQBDateType TxnDate { get; }
    }

    // ICreditMemoAdd as an interface: QBFC13Lib.ICreditMemoAdd
    public interface ICreditMemoAdd
    {
        /// <summary>
        /// Each line is reached in two steps: ORCreditMemoLineAddList.Append() returns an
        /// IORCreditMemoLineAdd, and its CreditMemoLineAdd holds the item, amount and tax code
        /// fields. The same two-step pattern is used for invoice lines.
        /// </summary>
        IAddress BillAddress { get; }
        IQBBaseRef CustomerRef { get; }
        IQBDateType DueDate { get; }
        IQBBoolType IsToBePrinted { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBStringType Memo { get; }
        IORCreditMemoLineAddList ORCreditMemoLineAddList { get; }
        IQBStringType PONumber { get; }
        IQBStringType RefNumber { get; }
        IAddress ShipAddress { get; }
        IQBDateType TxnDate { get; }
    }

    // ICreditMemoLineAdd as an interface: QBFC13Lib.ICreditMemoLineAdd
    public interface ICreditMemoLineAdd
    {
        /// <summary>
        /// Amount is the line total and Quantity is a separate wrapper. For a line with Quantity 3
        /// and Amount 45.00, the unit value works out to 15.00; the interface itself does not
        /// derive one from the other.
        /// </summary>
        IQBAmountType Amount { get; }
        IQBBaseRef ClassRef { get; }
        IQBStringType Desc { get; }
        IQBBaseRef ItemRef { get; }
        IQBStringType Other1 { get; }
        IQBQuanType Quantity { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
    }

    // ICreditMemoRet as an interface: QBFC13Lib.ICreditMemoRet
    public interface ICreditMemoRet
    {
        /// <summary>
        /// TxnID is a string identifier that can be used in later queries, while TxnNumber is an
        /// integer wrapper. These are two separate values for the same credit memo.
        /// </summary>
        IQBIDType TxnID { get; }
        IQBIntType TxnNumber { get; }
    }

    // ICurrencyQuery as an interface: QBFC13Lib.ICurrencyQuery
    public interface ICurrencyQuery
    {
        /// <summary>
        /// Currencies are queried through the shared IORListQuery. The result gives CurrencyCode
        /// and Name but no ListID, so currencies in this code are identified by code or name.
        /// </summary>
        IORListQuery ORListQuery { get; }
    }

    // ICurrencyRet as an interface: QBFC13Lib.ICurrencyRet
    public interface ICurrencyRet
    {
        IQBStringType CurrencyCode { get; }
        IQBStringType Name { get; }
    }

    // ICurrencyRetList as an interface: QBFC13Lib.ICurrencyRetList
    public interface ICurrencyRetList
    {
        int Count { get; }
        ICurrencyRet GetAt(int index);
    }

    // ICustomerAdd as an interface: QBFC13Lib.ICustomerAdd
    public interface ICustomerAdd
    {
        /// <summary>
        /// ParentRef places the new customer under an existing one, which makes it a job; the Job…
        /// fields describe that job. OpenBalance and OpenBalanceDate go together, giving the
        /// starting balance and the date it applies from.
        /// </summary>
        IQBStringType AccountNumber { get; }
        IAddress BillAddress { get; }
        IQBStringType CompanyName { get; }
        IQBStringType Contact { get; }
        IQBAmountType CreditLimit { get; }
        IQBStringType Fax { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBStringType JobDesc { get; }
        IQBDateType JobEndDate { get; }
        IQBDateType JobProjectedEndDate { get; }
        IQBDateType JobStartDate { get; }
        IQBENJobStatusType JobStatus { get; }
        IQBStringType Name { get; }
        IQBAmountType OpenBalance { get; }
        IQBDateType OpenBalanceDate { get; }
        IQBBaseRef ParentRef { get; }
        IQBStringType Phone { get; }
        IQBStringType ResaleNumber { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IAddress ShipAddress { get; }
    }

    // ICustomerListFilter as an interface: QBFC13Lib.ICustomerListFilter
    public interface ICustomerListFilter
    {
        /// <summary>
        /// ActiveStatus, ORNameFilter and TotalBalanceFilter narrow a customer query. For example,
        /// asActiveOnly combined with a balance of at least 0.01 selects active customers who owe
        /// money.
        /// </summary>
        IQBENActiveStatusType ActiveStatus { get; }
        IORNameFilter ORNameFilter { get; }
        ITotalBalanceFilter TotalBalanceFilter { get; }
    }

    // ICustomerMod as an interface: QBFC13Lib.ICustomerMod
    public interface ICustomerMod
    {
        /// <summary>
        /// ListID and EditSequence identify the record and its current revision. ICustomerRet
        /// exposes both, so a modify usually copies them from a recent query result; an
        /// EditSequence that is out of date does not match the stored record.
        /// </summary>
        IQBStringType AccountNumber { get; }
        IAddress BillAddress { get; }
        IQBStringType CompanyName { get; }
        IQBStringType Contact { get; }
        IQBIDType EditSequence { get; }
        IQBStringType Fax { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBStringType JobDesc { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
        IQBBaseRef ParentRef { get; }
        IQBStringType Phone { get; }
        IQBStringType ResaleNumber { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IAddress ShipAddress { get; }
    }

    // ICustomerQuery as an interface: QBFC13Lib.ICustomerQuery
    public interface ICustomerQuery
    {
        /// <summary>
        /// ORCustomerListQuery selects customers either by CustomerListFilter or by exact IDs in
        /// ListIDList.
        /// </summary>
        IORCustomerListQuery ORCustomerListQuery { get; }
    }

    // ICustomerRet as an interface: QBFC13Lib.ICustomerRet
    public interface ICustomerRet
    {
        /// <summary>
        /// EditSequence and ListID are the two values ICustomerMod needs to target this customer.
        /// Email, Mobile and Salutation appear on the returned record but have no setter in
        /// ICustomerAdd or ICustomerMod here.
        /// </summary>
        IAddress BillAddress { get; }
        IQBStringType CompanyName { get; }
        IQBIDType EditSequence { get; }
        IQBStringType Email { get; }
        IQBStringType Fax { get; }
        IQBStringType FirstName { get; }
        IQBBoolType IsActive { get; }
        IQBStringType LastName { get; }
        IQBIDType ListID { get; }
        IQBStringType Mobile { get; }
        IQBStringType Name { get; }
        IQBBaseRef ParentRef { get; }
        IQBStringType Phone { get; }
        IQBStringType Salutation { get; }
        IQBBaseRef TermsRef { get; }
    }

    // ICustomerRetList as an interface: QBFC13Lib.ICustomerRetList
    public interface ICustomerRetList
    {
        /// <summary>
        /// Count is the number of customers returned, and GetAt(i) is valid for i from 0 to Count -
        /// 1.
        /// </summary>
        int Count { get; }
        ICustomerRet GetAt(int index);
    }

    // IDateDrivenTermsQuery as an interface: QBFC13Lib.IDateDrivenTermsQuery
    public interface IDateDrivenTermsQuery
    {
    }

    // IDateDrivenTermsRet as an interface: QBFC13Lib.IDateDrivenTermsRet
    public interface IDateDrivenTermsRet
    {
        /// <summary>
        /// Date-driven terms are read back only as ListID and Name. IDateDrivenTermsQuery has no
        /// members, so such a query has no filter here and returns whatever the service sends for
        /// an unfiltered query.
        /// </summary>
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
    }

    // IDateDrivenTermsRetList as an interface: QBFC13Lib.IDateDrivenTermsRetList
    public interface IDateDrivenTermsRetList
    {
        int Count { get; }
        IDateDrivenTermsRet GetAt(int index);
    }

    // IEmployeeAdd as an interface: QBFC13Lib.IEmployeeAdd
    public interface IEmployeeAdd
    {
        /// <summary>
        /// Name is the employee's list name, while FirstName, MiddleName and LastName are set
        /// separately. EmployeePayrollInfo leads to UseTimeDataToCreatePaychecks, and EmployeeType
        /// is given only here.
        /// </summary>
        IQBStringType AccountNumber { get; }
        IQBDateType BirthDate { get; }
        IQBStringType Email { get; }
        IAddress EmployeeAddress { get; }
        IEmployeePayrollInfo EmployeePayrollInfo { get; }
        IQBENEmployeeTypeType EmployeeType { get; }
        IQBStringType FirstName { get; }
        IQBDateType HiredDate { get; }
        IQBBoolType IsActive { get; }
        IQBStringType JobTitle { get; }
        IQBStringType LastName { get; }
        IQBStringType MiddleName { get; }
        IQBStringType Name { get; }
        IQBStringType Phone { get; }
        IQBDateType ReleasedDate { get; }
        IQBStringType SSN { get; }
    }

    // IEmployeeMod as an interface: QBFC13Lib.IEmployeeMod
    public interface IEmployeeMod
    {
        /// <summary>
        /// Compared with IEmployeeAdd, this request has ListID and EditSequence and uses
        /// EmployeePayrollInfoMod. It has no EmployeeType or SSN, so those values cannot be changed
        /// through it.
        /// </summary>
        IQBStringType AccountNumber { get; }
        IQBDateType BirthDate { get; }
        IQBIDType EditSequence { get; }
        IQBStringType Email { get; }
        IAddress EmployeeAddress { get; }
        IEmployeePayrollInfoMod EmployeePayrollInfoMod { get; }
        IQBStringType FirstName { get; }
        IQBDateType HiredDate { get; }
        IQBBoolType IsActive { get; }
        IQBStringType JobTitle { get; }
        IQBStringType LastName { get; }
        IQBIDType ListID { get; }
        IQBStringType MiddleName { get; }
        IQBStringType Name { get; }
        IQBStringType Phone { get; }
        IQBDateType ReleasedDate { get; }
    }

    // IEmployeePayrollInfo as an interface: QBFC13Lib.IEmployeePayrollInfo
    public interface IEmployeePayrollInfo
    {
        /// <summary>
        /// The value is set with an ENUseTimeDataToCreatePaychecks member; utdtcpNotSet (0) is the
        /// default value of that enum.
        /// </summary>
        IQBENUseTimeDataToCreatePaychecksType UseTimeDataToCreatePaychecks { get; }
    }

    // IEmployeePayrollInfoMod as an interface: QBFC13Lib.IEmployeePayrollInfoMod
    public interface IEmployeePayrollInfoMod
    {
        IQBENUseTimeDataToCreatePaychecksType UseTimeDataToCreatePaychecks { get; }
    }

    // IEmployeeQuery as an interface: QBFC13Lib.IEmployeeQuery
    public interface IEmployeeQuery
    {
        IORListQuery ORListQuery { get; }
    }

    // IEmployeeRet as an interface: QBFC13Lib.IEmployeeRet
    public interface IEmployeeRet
    {
        /// <summary>
        /// Gender is read here as a string. EditSequence and ListID feed IEmployeeMod when the same
        /// employee is changed.
        /// </summary>
        IQBDateType BirthDate { get; }
        IQBIDType EditSequence { get; }
        IAddress EmployeeAddress { get; }
        IQBStringType FirstName { get; }
        IQBStringType Gender { get; }
        IQBDateType HiredDate { get; }
        IQBStringType LastName { get; }
        IQBIDType ListID { get; }
        IQBStringType MiddleName { get; }
        IQBStringType Mobile { get; }
        IQBStringType Name { get; }
        IQBStringType Phone { get; }
        IQBStringType SSN { get; }
    }

    // IEmployeeRetList as an interface: QBFC13Lib.IEmployeeRetList
    public interface IEmployeeRetList
    {
        int Count { get; }
        IEmployeeRet GetAt(int index);
    }

    // IExpenseLineAdd as an interface: QBFC13Lib.IExpenseLineAdd
    public interface IExpenseLineAdd
    {
        /// <summary>
        /// Each expense line posts Amount to AccountRef. ClassRef and CustomerRef tag the line with
        /// a class and a customer. The same line type is used by bills, vendor credits, credit card
        /// charges and credit card credits.
        /// </summary>
        IQBBaseRef AccountRef { get; }
        IQBAmountType Amount { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef CustomerRef { get; }
        IQBStringType Memo { get; }
    }

    // IExpenseLineAddList as an interface: QBFC13Lib.IExpenseLineAddList
    public interface IExpenseLineAddList
    {
        /// <summary>
        /// Append adds one empty expense line and returns it. Two calls give two lines, whose
        /// amounts add up in the transaction total.
        /// </summary>
        IExpenseLineAdd Append();
    }

    // IInvoiceAdd as an interface: QBFC13Lib.IInvoiceAdd
    public interface IInvoiceAdd
    {
        /// <summary>
        /// An invoice needs a CustomerRef, and its lines go through ORInvoiceLineAddList.
        /// ItemSalesTaxRef picks the sales tax item for the whole invoice, while each line's
        /// SalesTaxCodeRef marks whether that line is taxed.
        /// </summary>
        IAddress BillAddress { get; }
        IQBBaseRef CustomerRef { get; }
        IQBDateType DueDate { get; }
        IQBBoolType IsToBePrinted { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IORInvoiceLineAddList ORInvoiceLineAddList { get; }
        IQBStringType PONumber { get; }
        IQBStringType RefNumber { get; }
        IAddress ShipAddress { get; }
        IQBDateType TxnDate { get; }
    }

    // IInvoiceFilter as an interface: QBFC13Lib.IInvoiceFilter
    public interface IInvoiceFilter
    {
        /// <summary>
        /// An invoice can be selected by a date range, through ORDateRangeFilter, or by reference
        /// number, through ORRefNumberFilter with a match criterion such as mcStartsWith.
        /// </summary>
        IORDateRangeFilter ORDateRangeFilter { get; }
        IORRefNumberFilter ORRefNumberFilter { get; }
    }

    // IInvoiceLineAdd as an interface: QBFC13Lib.IInvoiceLineAdd
    public interface IInvoiceLineAdd
    {
        /// <summary>
        /// Quantity and Amount are separate wrappers. For example, Quantity 2 with Amount 80.00
        /// gives an 80.00 line, and Other1 is a free text field on the line.
        /// </summary>
        IQBAmountType Amount { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ItemRef { get; }
        IQBStringType Other1 { get; }
        IQBQuanType Quantity { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
    }

    // IInvoiceQuery as an interface: QBFC13Lib.IInvoiceQuery
    public interface IInvoiceQuery
    {
        /// <summary>
        /// IncludeLineItems and IncludeLinkedTxns widen what each returned invoice contains. Names
        /// added to IncludeRetElementList narrow it to the listed elements, so a name left out is
        /// not returned.
        /// </summary>
        IQBBoolType IncludeLineItems { get; }
        IQBBoolType IncludeLinkedTxns { get; }
        IBSTRList IncludeRetElementList { get; }
        IORInvoiceQuery ORInvoiceQuery { get; }
    }

    // IInvoiceRet as an interface: QBFC13Lib.IInvoiceRet
    public interface IInvoiceRet
    {
        /// <summary>
        /// BalanceRemaining is the amount still open on the invoice. LinkedTxnList holds the
        /// transactions tied to it, such as payments, when IncludeLinkedTxns was requested.
        /// </summary>
        IQBBaseRef ARAccountRef { get; }
        IQBAmountType BalanceRemaining { get; }
        IQBBaseRef CustomerRef { get; }
        ILinkedTxnList LinkedTxnList { get; }
        IQBStringType RefNumber { get; }
        IQBIDType TxnID { get; }
        IQBIntType TxnNumber { get; }
    }

    // IInvoiceRetList as an interface: QBFC13Lib.IInvoiceRetList
    public interface IInvoiceRetList
    {
        int Count { get; }
        IInvoiceRet GetAt(int index);
    }

    // IItemGroupLine as an interface: QBFC13Lib.IItemGroupLine
    public interface IItemGroupLine
    {
        /// <summary>
        /// Each line of a group names a member item and its Quantity. Type and UnitOfMeasure are
        /// read as strings.
        /// </summary>
        IQBBaseRef ItemRef { get; }
        IQBQuanType Quantity { get; }
        IQBStringType Type { get; }
        IQBStringType UnitOfMeasure { get; }
    }

    // IItemGroupLineList as an interface: QBFC13Lib.IItemGroupLineList
    public interface IItemGroupLineList
    {
        int Count { get; }
        IItemGroupLine GetAt(int index);
    }

    // IItemGroupQuery as an interface: QBFC13Lib.IItemGroupQuery
    public interface IItemGroupQuery
    {
        IORListQuery ORListQuery { get; }
    }

    // IItemGroupRet as an interface: QBFC13Lib.IItemGroupRet
    public interface IItemGroupRet
    {
        /// <summary>
        /// ItemGroupLineList lists the group's member items, which are read by index from 0 to
        /// Count - 1.
        /// </summary>
        IQBStringType ItemDesc { get; }
        IItemGroupLineList ItemGroupLineList { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
    }

    // IItemGroupRetList as an interface: QBFC13Lib.IItemGroupRetList
    public interface IItemGroupRetList
    {
        int Count { get; }
        IItemGroupRet GetAt(int index);
    }

    // IItemNonInventoryAdd as an interface: QBFC13Lib.IItemNonInventoryAdd
    public interface IItemNonInventoryAdd
    {
        /// <summary>
        /// The account for the new item is reached through
        /// ORSalesPurchase.SalesOrPurchase.AccountRef, which is three steps deep.
        /// </summary>
        IQBBoolType IsActive { get; }
        IQBStringType Name { get; }
        IORSalesPurchase ORSalesPurchase { get; }
    }

    // IItemNonInventoryQuery as an interface: QBFC13Lib.IItemNonInventoryQuery
    public interface IItemNonInventoryQuery
    {
        /// <summary>
        /// Selection here is by FullNameList or by ListWithClassFilter. Unlike IORListQuery, there
        /// is no ListIDList, so items cannot be selected by ID through this branch.
        /// </summary>
        IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get; }
    }

    // IItemNonInventoryRet as an interface: QBFC13Lib.IItemNonInventoryRet
    public interface IItemNonInventoryRet
    {
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
    }

    // IItemNonInventoryRetList as an interface: QBFC13Lib.IItemNonInventoryRetList
    public interface IItemNonInventoryRetList
    {
        int Count { get; }
        IItemNonInventoryRet GetAt(int index);
    }

    // IItemSalesTaxGroupQuery as an interface: QBFC13Lib.IItemSalesTaxGroupQuery
    public interface IItemSalesTaxGroupQuery
    {
        IORListQuery ORListQuery { get; }
    }

    // IItemSalesTaxGroupRet as an interface: QBFC13Lib.IItemSalesTaxGroupRet
    public interface IItemSalesTaxGroupRet
    {
        /// <summary>
        /// A sales tax group is returned with ItemDesc, ListID and Name. The ListID can be placed
        /// in ItemSalesTaxRef on an invoice or credit memo.
        /// </summary>
        IQBStringType ItemDesc { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
    }

    // IItemSalesTaxGroupRetList as an interface: QBFC13Lib.IItemSalesTaxGroupRetList
    public interface IItemSalesTaxGroupRetList
    {
        int Count { get; }
        IItemSalesTaxGroupRet GetAt(int index);
    }

    // IItemSalesTaxQuery as an interface: QBFC13Lib.IItemSalesTaxQuery
    public interface IItemSalesTaxQuery
    {
        /// <summary>
        /// This uses the same owner-and-class list query as non-inventory items: by exact full
        /// names or by active status.
        /// </summary>
        IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get; }
    }

    // IItemSalesTaxRet as an interface: QBFC13Lib.IItemSalesTaxRet
    public interface IItemSalesTaxRet
    {
        IQBStringType ItemDesc { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
    }

    // IItemSalesTaxRetList as an interface: QBFC13Lib.IItemSalesTaxRetList
    public interface IItemSalesTaxRetList
    {
        int Count { get; }
        IItemSalesTaxRet GetAt(int index);
    }

    // IJournalCreditLine as an interface: QBFC13Lib.IJournalCreditLine
    public interface IJournalCreditLine
    {
        /// <summary>
        /// The credit side of a journal entry, with the same four fields as IJournalDebitLine.
        /// EntityRef ties the line to a customer, vendor or other name.
        /// </summary>
        IQBBaseRef AccountRef { get; }
        IQBAmountType Amount { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef EntityRef { get; }
    }

    // IJournalDebitLine as an interface: QBFC13Lib.IJournalDebitLine
    public interface IJournalDebitLine
    {
        /// <summary>
        /// A debit line is reached through IORJournalLine.JournalDebitLine after
        /// ORJournalLineList.Append(). The debits and credits of one entry are meant to total the
        /// same, for example a 100.00 debit paired with a 100.00 credit.
        /// </summary>
        IQBBaseRef AccountRef { get; }
        IQBAmountType Amount { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef EntityRef { get; }
    }

    // IJournalEntryAdd as an interface: QBFC13Lib.IJournalEntryAdd
    public interface IJournalEntryAdd
    {
        /// <summary>
        /// Each line of the entry comes from one ORJournalLineList.Append(), followed by filling
        /// either its debit or its credit line.
        /// </summary>
        IQBStringType Memo { get; }
        IORJournalLineList ORJournalLineList { get; }
        IQBDateType TxnDate { get; }
    }

    // ILinkedTxn as an interface: QBFC13Lib.ILinkedTxn
    public interface ILinkedTxn
    {
        /// <summary>
        /// TxnID and TxnType identify the linked transaction, and TxnDate says when it was made.
        /// </summary>
        IQBDateType TxnDate { get; }
        IQBIDType TxnID { get; }
        IQBENTxnTypeType TxnType { get; }
    }

    // ILinkedTxnList as an interface: QBFC13Lib.ILinkedTxnList
    public interface ILinkedTxnList
    {
        int Count { get; }
        ILinkedTxn GetAt(int index);
    }

    // IListFilter as an interface: QBFC13Lib.IListFilter
    public interface IListFilter
    {
        /// <summary>
        /// ActiveStatus and ORNameFilter narrow a list query. For example, asActiveOnly with a name
        /// filter of mcContains "Freight" keeps only active records whose name contains that text.
        /// </summary>
        IQBENActiveStatusType ActiveStatus { get; }
        IORNameFilter ORNameFilter { get; }
    }

    // IListWithClassFilter as an interface: QBFC13Lib.IListWithClassFilter
    public interface IListWithClassFilter
    {
        /// <summary>
        /// This filter offers active status only; there is no name filter at this level.
        /// </summary>
        IQBENActiveStatusType ActiveStatus { get; }
    }

    // IMsgSetRequest as an interface: QBFC13Lib.IMsgSetRequest
    public interface IMsgSetRequest
    {
        /// <summary>
        /// Each Append…Rq call adds one request to the set and returns it for filling. Requests are
        /// kept in the order they are added, and the replies in IResponseList follow that order.
        /// </summary>
        IAccountAdd AppendAccountAddRq();
        IAccountQuery AppendAccountQueryRq();
        IBillAdd AppendBillAddRq();
        IBillQuery AppendBillQueryRq();
        IClassQuery AppendClassQueryRq();
        ICreditCardChargeAdd AppendCreditCardChargeAddRq();
        ICreditCardCreditAdd AppendCreditCardCreditAddRq();
        ICreditMemoAdd AppendCreditMemoAddRq();
        ICurrencyQuery AppendCurrencyQueryRq();
        ICustomerAdd AppendCustomerAddRq();
        ICustomerMod AppendCustomerModRq();
        ICustomerQuery AppendCustomerQueryRq();
        IDateDrivenTermsQuery AppendDateDrivenTermsQueryRq();
        IEmployeeAdd AppendEmployeeAddRq();
        IEmployeeMod AppendEmployeeModRq();
        IEmployeeQuery AppendEmployeeQueryRq();
        IInvoiceAdd AppendInvoiceAddRq();
        IInvoiceQuery AppendInvoiceQueryRq();
        IItemGroupQuery AppendItemGroupQueryRq();
        IItemNonInventoryAdd AppendItemNonInventoryAddRq();
        IItemNonInventoryQuery AppendItemNonInventoryQueryRq();
        IItemSalesTaxGroupQuery AppendItemSalesTaxGroupQueryRq();
        IItemSalesTaxQuery AppendItemSalesTaxQueryRq();
        IJournalEntryAdd AppendJournalEntryAddRq();
        IPaymentMethodAdd AppendPaymentMethodAddRq();
        IPaymentMethodQuery AppendPaymentMethodQueryRq();
        IPayrollItemNonWageQuery AppendPayrollItemNonWageQueryRq();
        IPayrollItemWageQuery AppendPayrollItemWageQueryRq();
        IReceivePaymentAdd AppendReceivePaymentAddRq();
        IReceivePaymentQuery AppendReceivePaymentQueryRq();
        ISalesTaxCodeQuery AppendSalesTaxCodeQueryRq();
        IStandardTermsAdd AppendStandardTermsAddRq();
        IStandardTermsQuery AppendStandardTermsQueryRq();
        ITimeTrackingAdd AppendTimeTrackingAddRq();
        IVendorAdd AppendVendorAddRq();
        IVendorCreditAdd AppendVendorCreditAddRq();
        IVendorMod AppendVendorModRq();
        IVendorQuery AppendVendorQueryRq();
        /// <summary>
        /// Attributes.OnError sets the error mode for the whole set. It is read and written through
        /// a plain property rather than a value wrapper.
        /// </summary>
        IRqMsgSetAttributes Attributes { get; }
        /// <summary>
        /// Gives the qbXML text of every request appended so far. Calling it before any Append…Rq
        /// gives a set with no requests.
        /// </summary>
        string ToXMLString();
    }

    // IMsgSetResponse as an interface: QBFC13Lib.IMsgSetResponse
    public interface IMsgSetResponse
    {
        /// <summary>
        /// ResponseList holds one IResponse per request in the set. ToXMLString gives the raw reply
        /// text.
        /// </summary>
        IResponseList ResponseList { get; }
        string ToXMLString();
    }

    // INameFilter as an interface: QBFC13Lib.INameFilter
    public interface INameFilter
    {
        /// <summary>
        /// MatchCriterion and Name work together: the criterion decides whether Name must match at
        /// the start, anywhere, or at the end.
        /// </summary>
        IQBENMatchCriterionType MatchCriterion { get; }
        IQBStringType Name { get; }
    }

    // IORAccountListQuery as an interface: QBFC13Lib.IORAccountListQuery
    public interface IORAccountListQuery
    {
        /// <summary>
        /// This choice has two branches: AccountListFilter, by status, or FullNameList, by exact
        /// names.
        /// </summary>
        IAccountListFilter AccountListFilter { get; }
        IBSTRList FullNameList { get; }
    }

    // IORApplyPayment as an interface: QBFC13Lib.IORApplyPayment
    public interface IORApplyPayment
    {
        /// <summary>
        /// A payment is applied in one of two ways: IsAutoApply set to true, or an explicit
        /// AppliedToTxnAddList with one entry per transaction paid. The OR prefix marks these as
        /// alternatives.
        /// </summary>
        IAppliedToTxnAddList AppliedToTxnAddList { get; }
        IQBBoolType IsAutoApply { get; }
    }

    // IORBillQuery as an interface: QBFC13Lib.IORBillQuery
    public interface IORBillQuery
    {
        /// <summary>
        /// Bills are selected here only by exact TxnIDs added through IBSTRList.Add.
        /// </summary>
        IBSTRList TxnIDList { get; }
    }

    // IORCreditMemoLineAdd as an interface: QBFC13Lib.IORCreditMemoLineAdd
    public interface IORCreditMemoLineAdd
    {
        /// <summary>
        /// One more step holds the actual line fields. A caller appends the OR wrapper first and
        /// then fills its CreditMemoLineAdd.
        /// </summary>
        ICreditMemoLineAdd CreditMemoLineAdd { get; }
    }

    // IORCreditMemoLineAddList as an interface: QBFC13Lib.IORCreditMemoLineAddList
    public interface IORCreditMemoLineAddList
    {
        IORCreditMemoLineAdd Append();
    }

    // IORCustomerListQuery as an interface: QBFC13Lib.IORCustomerListQuery
    public interface IORCustomerListQuery
    {
        /// <summary>
        /// Customers are selected either by CustomerListFilter or by exact ListIDs. Filling
        /// ListIDList with three IDs asks for those three customers.
        /// </summary>
        ICustomerListFilter CustomerListFilter { get; }
        IBSTRList ListIDList { get; }
    }

    // IORDateRangeFilter as an interface: QBFC13Lib.IORDateRangeFilter
    public interface IORDateRangeFilter
    {
        /// <summary>
        /// The date filter is nested: ORDateRangeFilter leads to TxnDateRangeFilter, then
        /// ORTxnDateRangeFilter, then TxnDateFilter, which finally holds FromTxnDate and ToTxnDate.
        /// </summary>
        ITxnDateRangeFilter TxnDateRangeFilter { get; }
    }

    // IORInvoiceLineAdd as an interface: QBFC13Lib.IORInvoiceLineAdd
    public interface IORInvoiceLineAdd
    {
        IInvoiceLineAdd InvoiceLineAdd { get; }
    }

    // IORInvoiceLineAddList as an interface: QBFC13Lib.IORInvoiceLineAddList
    public interface IORInvoiceLineAddList
    {
        IORInvoiceLineAdd Append();
    }

    // IORInvoiceQuery as an interface: QBFC13Lib.IORInvoiceQuery
    public interface IORInvoiceQuery
    {
        /// <summary>
        /// Invoices are selected either by InvoiceFilter, by date or reference number, or by exact
        /// TxnIDs.
        /// </summary>
        IInvoiceFilter InvoiceFilter { get; }
        IBSTRList TxnIDList { get; }
    }

    // IORJournalLine as an interface: QBFC13Lib.IORJournalLine
    public interface IORJournalLine
    {
        /// <summary>
        /// Each appended journal line fills only one of these two sides, JournalCreditLine or
        /// JournalDebitLine.
        /// </summary>
        IJournalCreditLine JournalCreditLine { get; }
        IJournalDebitLine JournalDebitLine { get; }
    }

    // IORJournalLineList as an interface: QBFC13Lib.IORJournalLineList
    public interface IORJournalLineList
    {
        IORJournalLine Append();
    }

    // IORListQuery as an interface: QBFC13Lib.IORListQuery
    public interface IORListQuery
    {
        /// <summary>
        /// This is the list query shared by classes, currencies, employees, item groups, payroll
        /// items and sales tax codes: ListFilter or ListIDList.
        /// </summary>
        IListFilter ListFilter { get; }
        IBSTRList ListIDList { get; }
    }

    // IORListQueryWithOwnerIDAndClass as an interface: QBFC13Lib.IORListQueryWithOwnerIDAndClass
    public interface IORListQueryWithOwnerIDAndClass
    {
        /// <summary>
        /// Selects by exact full names or by ListWithClassFilter, and is shared by non-inventory
        /// and sales tax item queries.
        /// </summary>
        IBSTRList FullNameList { get; }
        IListWithClassFilter ListWithClassFilter { get; }
    }

    // IORNameFilter as an interface: QBFC13Lib.IORNameFilter
    public interface IORNameFilter
    {
        /// <summary>
        /// Adds one more level between a list filter and its INameFilter.
        /// </summary>
        INameFilter NameFilter { get; }
    }

    // IORPaymentMethodListQuery as an interface: QBFC13Lib.IORPaymentMethodListQuery
    public interface IORPaymentMethodListQuery
    {
        /// <summary>
        /// Payment methods are selected only by exact full names here.
        /// </summary>
        IBSTRList FullNameList { get; }
    }

    // IORRefNumberFilter as an interface: QBFC13Lib.IORRefNumberFilter
    public interface IORRefNumberFilter
    {
        IRefNumberFilter RefNumberFilter { get; }
    }

    // IORSalesPurchase as an interface: QBFC13Lib.IORSalesPurchase
    public interface IORSalesPurchase
    {
        /// <summary>
        /// Leads to the SalesOrPurchase branch, whose single AccountRef is the item's account.
        /// </summary>
        ISalesOrPurchase SalesOrPurchase { get; }
    }

    // IORTxnDateRangeFilter as an interface: QBFC13Lib.IORTxnDateRangeFilter
    public interface IORTxnDateRangeFilter
    {
        /// <summary>
        /// Holds the From/To date pair at the end of the nested date range chain. For example, From
        /// 1 January and To 31 January selects January's transactions.
        /// </summary>
        ITxnDateFilter TxnDateFilter { get; }
    }

    // IORTxnQuery as an interface: QBFC13Lib.IORTxnQuery
    public interface IORTxnQuery
    {
        IBSTRList TxnIDList { get; }
    }

    // IORVendorListQuery as an interface: QBFC13Lib.IORVendorListQuery
    public interface IORVendorListQuery
    {
        /// <summary>
        /// Vendors are selected either by exact ListIDs or by VendorListFilter.
        /// </summary>
        IBSTRList ListIDList { get; }
        IVendorListFilter VendorListFilter { get; }
    }

    // IPaymentMethodAdd as an interface: QBFC13Lib.IPaymentMethodAdd
    public interface IPaymentMethodAdd
    {
        /// <summary>
        /// A payment method is added with a Name and an active flag only.
        /// </summary>
        IQBBoolType IsActive { get; }
        IQBStringType Name { get; }
    }

    // IPaymentMethodQuery as an interface: QBFC13Lib.IPaymentMethodQuery
    public interface IPaymentMethodQuery
    {
        IORPaymentMethodListQuery ORPaymentMethodListQuery { get; }
    }

    // IPaymentMethodRet as an interface: QBFC13Lib.IPaymentMethodRet
    public interface IPaymentMethodRet
    {
        /// <summary>
        /// Only ListID is exposed on a returned payment method. That ID is what
        /// IReceivePaymentAdd.PaymentMethodRef refers to.
        /// </summary>
        IQBIDType ListID { get; }
    }

    // IPaymentMethodRetList as an interface: QBFC13Lib.IPaymentMethodRetList
    public interface IPaymentMethodRetList
    {
        /// <summary>
        /// This list exposes GetAt without Count, so a caller reads a position it already knows,
        /// such as GetAt(0); nothing here bounds a loop.
        /// </summary>
        IPaymentMethodRet GetAt(int index);
    }

    // IPayrollItemNonWageQuery as an interface: QBFC13Lib.IPayrollItemNonWageQuery
    public interface IPayrollItemNonWageQuery
    {
        IORListQuery ORListQuery { get; }
    }

    // IPayrollItemNonWageRet as an interface: QBFC13Lib.IPayrollItemNonWageRet
    public interface IPayrollItemNonWageRet
    {
        /// <summary>
        /// NonWageType is read as a string. IsActive lets inactive payroll items be skipped when
        /// choosing one.
        /// </summary>
        IQBBoolType IsActive { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
        IQBStringType NonWageType { get; }
    }

    // IPayrollItemNonWageRetList as an interface: QBFC13Lib.IPayrollItemNonWageRetList
    public interface IPayrollItemNonWageRetList
    {
        int Count { get; }
        IPayrollItemNonWageRet GetAt(int index);
    }

    // IPayrollItemWageQuery as an interface: QBFC13Lib.IPayrollItemWageQuery
    public interface IPayrollItemWageQuery
    {
        IORListQuery ORListQuery { get; }
    }

    // IPayrollItemWageRet as an interface: QBFC13Lib.IPayrollItemWageRet
    public interface IPayrollItemWageRet
    {
        /// <summary>
        /// WageType is a string wrapper, not ENWageType. ListID is what
        /// ITimeTrackingAdd.PayrollItemWageRef points to.
        /// </summary>
        IQBBoolType IsActive { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
        IQBStringType WageType { get; }
    }

    // IPayrollItemWageRetList as an interface: QBFC13Lib.IPayrollItemWageRetList
    public interface IPayrollItemWageRetList
    {
        int Count { get; }
        IPayrollItemWageRet GetAt(int index);
    }

    // IQBAmountType as an interface: QBFC13Lib.IQBAmountType
    public interface IQBAmountType
    {
        /// <summary>
        /// Amounts are doubles. IsSet tells a value that was given apart from an empty one, so
        /// reading GetValue() without checking IsSet cannot tell an unset amount from a real one.
        /// </summary>
        double GetValue();
        bool IsSet();
        void SetValue(double val);
    }

    // IQBBase as an interface: QBFC13Lib.IQBBase
    public interface IQBBase
    {
        /// <summary>
        /// ToXMLString is the only member. IResponse.Detail is typed as this interface, so reading
        /// specific fields from Detail needs a cast to a more specific interface.
        /// </summary>
        string ToXMLString();
    }

    // IQBBaseRef as an interface: QBFC13Lib.IQBBaseRef
    public interface IQBBaseRef
    {
        /// <summary>
        /// A reference names a record by ListID, by FullName, or by both. Setting ListID from a
        /// previous query avoids any ambiguity between similar names.
        /// </summary>
        IQBStringType FullName { get; }
        IQBIDType ListID { get; }
    }

    // IQBBoolType as an interface: QBFC13Lib.IQBBoolType
    public interface IQBBoolType
    {
        /// <summary>
        /// Same pattern as the other wrappers: SetValue to fill, GetValue to read, and IsSet to
        /// tell whether a value exists.
        /// </summary>
        bool GetValue();
        bool IsSet();
        void SetValue(bool val);
    }

    // IQBDateType as an interface: QBFC13Lib.IQBDateType
    public interface IQBDateType
    {
        /// <summary>
        /// Dates go in and out as System.DateTime. Whether the time-of-day part is kept is not
        /// decided by this interface.
        /// </summary>
        System.DateTime GetValue();
        bool IsSet();
        void SetValue(System.DateTime val);
    }

    // IQBENAccountTypeType as an interface: QBFC13Lib.IQBENAccountTypeType
    public interface IQBENAccountTypeType
    {
        /// <summary>
        /// GetAsString gives the text form of the account type, while GetValue and SetValue use
        /// ENAccountType, for example atIncome (8).
        /// </summary>
        string GetAsString();
        ENAccountType GetValue();
        void SetValue(ENAccountType val);
    }

    // IQBENActiveStatusType as an interface: QBFC13Lib.IQBENActiveStatusType
    public interface IQBENActiveStatusType
    {
        /// <summary>
        /// SetValue(asAll) on a filter includes both active and inactive records.
        /// </summary>
        ENActiveStatus GetValue();
        void SetValue(ENActiveStatus val);
    }

    // IQBENBillableStatusType as an interface: QBFC13Lib.IQBENBillableStatusType
    public interface IQBENBillableStatusType
    {
        ENBillableStatus GetValue();
        void SetValue(ENBillableStatus val);
    }

    // IQBENEmployeeTypeType as an interface: QBFC13Lib.IQBENEmployeeTypeType
    public interface IQBENEmployeeTypeType
    {
        ENEmployeeType GetValue();
        void SetValue(ENEmployeeType val);
    }

    // IQBENJobStatusType as an interface: QBFC13Lib.IQBENJobStatusType
    public interface IQBENJobStatusType
    {
        ENJobStatus GetValue();
        void SetValue(ENJobStatus val);
    }

    // IQBENMatchCriterionType as an interface: QBFC13Lib.IQBENMatchCriterionType
    public interface IQBENMatchCriterionType
    {
        ENMatchCriterion GetValue();
        void SetValue(ENMatchCriterion val);
    }

    // IQBENOperatorType as an interface: QBFC13Lib.IQBENOperatorType
    public interface IQBENOperatorType
    {
        ENOperator GetValue();
        void SetValue(ENOperator val);
    }

    // IQBENResponseTypeType as an interface: QBFC13Lib.IQBENResponseTypeType
    public interface IQBENResponseTypeType
    {
        /// <summary>
        /// The response type is read-only, with only GetValue. It tells which kind of result
        /// IResponse.Detail carries.
        /// </summary>
        ENResponseType GetValue();
    }

    // IQBENTxnTypeType as an interface: QBFC13Lib.IQBENTxnTypeType
    public interface IQBENTxnTypeType
    {
        ENTxnType GetValue();
        void SetValue(ENTxnType val);
    }

    // IQBENUseTimeDataToCreatePaychecksType as an interface: QBFC13Lib.IQBENUseTimeDataToCreatePaychecksType
    public interface IQBENUseTimeDataToCreatePaychecksType
    {
        ENUseTimeDataToCreatePaychecks GetValue();
        void SetValue(ENUseTimeDataToCreatePaychecks val);
    }

    // IQBIDType as an interface: QBFC13Lib.IQBIDType
    public interface IQBIDType
    {
        /// <summary>
        /// IDs are strings. IsSet is false until a value is given, which lets a caller tell an
        /// empty ID from a missing one.
        /// </summary>
        string GetValue();
        bool IsSet();
        void SetValue(string val);
    }

    // IQBIntType as an interface: QBFC13Lib.IQBIntType
    public interface IQBIntType
    {
        /// <summary>
        /// Integer wrapper used by Sublevel, TxnNumber and StdDueDays, for example StdDueDays 30.
        /// </summary>
        int GetValue();
        bool IsSet();
        void SetValue(int val);
    }

    // IQBPriceType as an interface: QBFC13Lib.IQBPriceType
    public interface IQBPriceType
    {
        /// <summary>
        /// IQBPriceType and IQBQuanType have no IsSet, so a reader cannot tell from these
        /// interfaces whether a price or quantity was supplied.
        /// </summary>
        double GetValue();
        void SetValue(double val);
    }

    // IQBQuanType as an interface: QBFC13Lib.IQBQuanType
    public interface IQBQuanType
    {
        double GetValue();
        void SetValue(double val);
    }

    // IQBStringType as an interface: QBFC13Lib.IQBStringType
    public interface IQBStringType
    {
        /// <summary>
        /// GetValue and GetAsString are separate readers. For plain strings both give text, and
        /// IsSet tells whether any text was given at all.
        /// </summary>
        string GetAsString();
        string GetValue();
        bool IsSet();
        void SetValue(string val);
    }

    // IQBTimeIntervalType as an interface: QBFC13Lib.IQBTimeIntervalType
    public interface IQBTimeIntervalType
    {
        /// <summary>
        /// A duration is given as hours, minutes and seconds plus a sign flag. For example, 90
        /// minutes is SetValue(1, 30, 0, false); the parts are shorts, not a single count of
        /// minutes.
        /// </summary>
        void SetValue(short hour, short minute, short second, bool isNegative);
    }

    // IReceivePaymentAdd as an interface: QBFC13Lib.IReceivePaymentAdd
    public interface IReceivePaymentAdd
    {
        /// <summary>
        /// CustomerRef and TotalAmount describe the payment, and ORApplyPayment decides how it is
        /// spread over invoices. For example, TotalAmount 200.00 applied as 120.00 and 80.00 to two
        /// invoices uses two AppliedToTxnAdd entries.
        /// </summary>
        IQBBaseRef ARAccountRef { get; }
        IQBBaseRef CustomerRef { get; }
        IORApplyPayment ORApplyPayment { get; }
        IQBBaseRef PaymentMethodRef { get; }
        IQBStringType RefNumber { get; }
        IQBAmountType TotalAmount { get; }
        IQBDateType TxnDate { get; }
    }

    // IReceivePaymentQuery as an interface: QBFC13Lib.IReceivePaymentQuery
    public interface IReceivePaymentQuery
    {
        /// <summary>
        /// Payments are selected by TxnID through ORTxnQuery. IncludeLineItems asks for the detail
        /// lines as well.
        /// </summary>
        IQBBoolType IncludeLineItems { get; }
        IORTxnQuery ORTxnQuery { get; }
    }

    // IReceivePaymentRet as an interface: QBFC13Lib.IReceivePaymentRet
    public interface IReceivePaymentRet
    {
        /// <summary>
        /// AppliedToTxnRetList shows where the payment went, with one element per transaction paid.
        /// </summary>
        IAppliedToTxnRetList AppliedToTxnRetList { get; }
        IQBBaseRef PaymentMethodRef { get; }
        IQBStringType RefNumber { get; }
        IQBDateType TxnDate { get; }
        IQBIDType TxnID { get; }
    }

    // IReceivePaymentRetList as an interface: QBFC13Lib.IReceivePaymentRetList
    public interface IReceivePaymentRetList
    {
        int Count { get; }
        IReceivePaymentRet GetAt(int index);
    }

    // IRefNumberFilter as an interface: QBFC13Lib.IRefNumberFilter
    public interface IRefNumberFilter
    {
        /// <summary>
        /// Matches invoices by reference number under the chosen criterion. For example, RefNumber
        /// "INV-" with mcStartsWith selects every number that begins that way.
        /// </summary>
        IQBENMatchCriterionType MatchCriterion { get; }
        IQBStringType RefNumber { get; }
    }

    // IResponse as an interface: QBFC13Lib.IResponse
    public interface IResponse
    {
        /// <summary>
        /// StatusCode, StatusMessage and StatusSeverity report how the request went. Type says what
        /// kind of result Detail holds, so it is checked before Detail is read.
        /// </summary>
        IQBBase Detail { get; }
        int StatusCode { get; }
        string StatusMessage { get; }
        /// <summary>
        /// StatusSeverity is text, so checks on it compare strings rather than enum values.
        /// </summary>
        string StatusSeverity { get; }
        IQBENResponseTypeType Type { get; }
    }

    // IResponseList as an interface: QBFC13Lib.IResponseList
    public interface IResponseList
    {
        /// <summary>
        /// There is one IResponse per request, read by index from 0 to Count - 1 in the order the
        /// requests were appended.
        /// </summary>
        int Count { get; }
        IResponse GetAt(int index);
    }

    // IRqMsgSetAttributes as an interface: QBFC13Lib.IRqMsgSetAttributes
    public interface IRqMsgSetAttributes
    {
        /// <summary>
        /// The mode is read and set directly as ENRqOnError, with roeStop as the default value of
        /// that enum.
        /// </summary>
        ENRqOnError OnError { get; set; }
    }

    // ISalesOrPurchase as an interface: QBFC13Lib.ISalesOrPurchase
    public interface ISalesOrPurchase
    {
        /// <summary>
        /// AccountRef names the account the item posts to.
        /// </summary>
        IQBBaseRef AccountRef { get; }
    }

    // ISalesTaxCodeQuery as an interface: QBFC13Lib.ISalesTaxCodeQuery
    public interface ISalesTaxCodeQuery
    {
        IORListQuery ORListQuery { get; }
    }

    // ISalesTaxCodeRet as an interface: QBFC13Lib.ISalesTaxCodeRet
    public interface ISalesTaxCodeRet
    {
        /// <summary>
        /// IsTaxable tells a taxable code from a non-taxable one. Its ListID is what line-level
        /// SalesTaxCodeRef fields refer to.
        /// </summary>
        IQBBoolType IsTaxable { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
    }

    // ISalesTaxCodeRetList as an interface: QBFC13Lib.ISalesTaxCodeRetList
    public interface ISalesTaxCodeRetList
    {
        int Count { get; }
        ISalesTaxCodeRet GetAt(int index);
    }

    // IStandardTermsAdd as an interface: QBFC13Lib.IStandardTermsAdd
    public interface IStandardTermsAdd
    {
        /// <summary>
        /// StdDueDays counts days from the transaction date. For example, terms named "Net 30" with
        /// StdDueDays 30 make a 1 March invoice due on 31 March.
        /// </summary>
        IQBStringType Name { get; }
        IQBIntType StdDueDays { get; }
    }

    // IStandardTermsQuery as an interface: QBFC13Lib.IStandardTermsQuery
    public interface IStandardTermsQuery
    {
    }

    // IStandardTermsRet as an interface: QBFC13Lib.IStandardTermsRet
    public interface IStandardTermsRet
    {
        /// <summary>
        /// Standard terms come back as ListID and Name. IStandardTermsQuery has no members, so no
        /// filter can be set on that query here.
        /// </summary>
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
    }

    // IStandardTermsRetList as an interface: QBFC13Lib.IStandardTermsRetList
    public interface IStandardTermsRetList
    {
        int Count { get; }
        IStandardTermsRet GetAt(int index);
    }

    // ITimeTrackingAdd as an interface: QBFC13Lib.ITimeTrackingAdd
    public interface ITimeTrackingAdd
    {
        /// <summary>
        /// EntityRef names who worked, and Duration how long. CustomerRef, PayrollItemWageRef, Rate
        /// and BillableStatus tie the time to a customer, a wage item and billing; Rate uses
        /// IQBPriceType, which has no IsSet.
        /// </summary>
        IQBENBillableStatusType BillableStatus { get; }
        IQBBaseRef CustomerRef { get; }
        IQBTimeIntervalType Duration { get; }
        IQBBaseRef EntityRef { get; }
        IQBStringType Notes { get; }
        IQBBaseRef PayrollItemWageRef { get; }
        IQBPriceType Rate { get; }
        IQBDateType TxnDate { get; }
    }

    // ITotalBalanceFilter as an interface: QBFC13Lib.ITotalBalanceFilter
    public interface ITotalBalanceFilter
    {
        /// <summary>
        /// Amount and Operator together form a single balance condition, such as a balance of at
        /// least 0.01.
        /// </summary>
        IQBAmountType Amount { get; }
        IQBENOperatorType Operator { get; }
    }

    // ITxnDateFilter as an interface: QBFC13Lib.ITxnDateFilter
    public interface ITxnDateFilter
    {
        /// <summary>
        /// Both ends of the range are IQBDateType. FromTxnDate equal to ToTxnDate selects a single
        /// day.
        /// </summary>
        IQBDateType FromTxnDate { get; }
        IQBDateType ToTxnDate { get; }
    }

    // ITxnDateRangeFilter as an interface: QBFC13Lib.ITxnDateRangeFilter
    public interface ITxnDateRangeFilter
    {
        /// <summary>
        /// One more level in the nested date filter chain.
        /// </summary>
        IORTxnDateRangeFilter ORTxnDateRangeFilter { get; }
    }

    // IVendorAdd as an interface: QBFC13Lib.IVendorAdd
    public interface IVendorAdd
    {
        /// <summary>
        /// IsVendorEligibleFor1099 and VendorTaxIdent go together for tax reporting, and TermsRef
        /// points to a terms record by ListID or name.
        /// </summary>
        IQBStringType AccountNumber { get; }
        IQBStringType CompanyName { get; }
        IQBStringType Fax { get; }
        IQBBoolType IsActive { get; }
        IQBBoolType IsVendorEligibleFor1099 { get; }
        IQBStringType Name { get; }
        IQBStringType Phone { get; }
        IQBBaseRef TermsRef { get; }
        IAddress VendorAddress { get; }
        IQBStringType VendorTaxIdent { get; }
    }

    // IVendorCreditAdd as an interface: QBFC13Lib.IVendorCreditAdd
    public interface IVendorCreditAdd
    {
        /// <summary>
        /// A vendor credit has the same expense line shape as a bill, with VendorRef naming the
        /// vendor.
        /// </summary>
        IExpenseLineAddList ExpenseLineAddList { get; }
        IQBStringType Memo { get; }
        IQBStringType RefNumber { get; }
        IQBDateType TxnDate { get; }
        IQBBaseRef VendorRef { get; }
    }

    // IVendorCreditRet as an interface: QBFC13Lib.IVendorCreditRet
    public interface IVendorCreditRet
    {
        /// <summary>
        /// Only TxnID is exposed when a vendor credit is read back.
        /// </summary>
        IQBIDType TxnID { get; }
    }

    // IVendorListFilter as an interface: QBFC13Lib.IVendorListFilter
    public interface IVendorListFilter
    {
        /// <summary>
        /// Has the same three parts as ICustomerListFilter: status, name and total balance.
        /// </summary>
        IQBENActiveStatusType ActiveStatus { get; }
        IORNameFilter ORNameFilter { get; }
        ITotalBalanceFilter TotalBalanceFilter { get; }
    }

    // IVendorMod as an interface: QBFC13Lib.IVendorMod
    public interface IVendorMod
    {
        /// <summary>
        /// Unlike IVendorAdd, this request has NameOnCheck, ListID and EditSequence but no
        /// IsActive, so a vendor's active flag cannot be changed through it.
        /// </summary>
        IQBStringType AccountNumber { get; }
        IQBStringType CompanyName { get; }
        IQBIDType EditSequence { get; }
        IQBStringType Fax { get; }
        IQBBoolType IsVendorEligibleFor1099 { get; }
        IQBIDType ListID { get; }
        IQBStringType Name { get; }
        IQBStringType NameOnCheck { get; }
        IQBStringType Phone { get; }
        IQBBaseRef TermsRef { get; }
        IAddress VendorAddress { get; }
        IQBStringType VendorTaxIdent { get; }
    }

    // IVendorQuery as an interface: QBFC13Lib.IVendorQuery
    public interface IVendorQuery
    {
        IORVendorListQuery ORVendorListQuery { get; }
    }

    // IVendorRet as an interface: QBFC13Lib.IVendorRet
    public interface IVendorRet
    {
        /// <summary>
        /// EditSequence and ListID feed IVendorMod. NameOnCheck is returned here and can be changed
        /// only through the modify request.
        /// </summary>
        IQBStringType CompanyName { get; }
        IQBIDType EditSequence { get; }
        IQBStringType Email { get; }
        IQBStringType Fax { get; }
        IQBStringType FirstName { get; }
        IQBBoolType IsActive { get; }
        IQBStringType LastName { get; }
        IQBIDType ListID { get; }
        IQBStringType Mobile { get; }
        IQBStringType Name { get; }
        IQBStringType NameOnCheck { get; }
        IQBStringType Phone { get; }
        IQBStringType Salutation { get; }
        IQBBaseRef TermsRef { get; }
        IAddress VendorAddress { get; }
    }

    // IVendorRetList as an interface: QBFC13Lib.IVendorRetList
    public interface IVendorRetList
    {
        /// <summary>
        /// Count is the number of vendors returned, and GetAt is valid for indexes 0 to Count - 1.
        /// </summary>
        int Count { get; }
        IVendorRet GetAt(int index);
    }

    // QBSessionManager as a class: QBFC13Lib.QBSessionManager. On Windows it is QuickBooks' COM class;
    // here it is the session manager of QuickBooksDesktop.
    public class QBSessionManager : QuickBooksDesktop.SessionManager<IMsgSetRequest, IMsgSetResponse>
    {
    }
    // ---- end of the QBFC13Lib types ----
}
