/*
 * Numbers the fields of each record type so that one int names both the record and the field. Each
 * enum starts at the record type shifted left eight bits, and its later members count up by one
 * from there. For a field ID f, f >> 8 gives the record type and f & 0xFF gives the field's
 * position, where position 0 is the record type field itself. Each Count member is the number of
 * members from RecordType through the last field.
 */
namespace x9View
{
    internal enum Record54_Fields : int
    {
        /// <summary>
        /// 54 &lt;&lt; 8 = 54 * 256 = 13824. The members after it take 13825, 13826 and so on in
        /// declaration order, so inserting or reordering a member renumbers every member below it.
        /// </summary>
        RecordType = (54 << 8), // 13824
        GlobalImageQuality, // 13825 (n*4)
        GlobalImageUsability, // 13826
        ImageBankSpecificTest, // 13827
        PartialImage, // 13828
        ExcessiveImageSlew, // 13829
        PiggybackImage, // 13830
        TooLightOrTooDark, // 13831
        StreaksOrBands, // 13832
        BelowMinimumImageSize, // 13833
        ExceedsMaximumImageSize, // 13834
        ImageEnabledPOD, // 13835
        SourceDocumentBad, // 13836
        DateUsability, // 13837
        PayeeUsability, // 13838
        ConvenienceAmountUsability, // 13839
        AmountInWordsUsability, // 13840
        SignatureUsability, // 13841
        PayorNameAndAddressUsability, // 13842
        MICRLineUsability, // 13843
        MemoLineUsability, // 13844
        PayorBankNameAndAddressUsability, // 13845
        PayeeEndorsementUsability, // 13846
        BOFDEndorsementUsability, // 13847
        TransitEndorsementUsability, // 13848
        UserField, // 13849 Ignore
        Reserved12, // 13850 Ignore
        Reserved13, // 13851 Ignore
        Reserved14, // 13852 Ignore
        Reserved15, // 13853 Ignore
        Reserved16, // 13854 Ignore
        Reserved17, // 13855 Ignore
        Reserved18, // 13856 Ignore
        Reserved19, // 13857 Ignore
        Reserved20, // 13858 Ignore
        Reserved21, // 13859 Ignore
        Reserved22, // 13860 Ignore
        Reserved23, // 13861 Ignore
        Reserved24, // 13862 Ignore
        Reserved25, // 13863 Ignore
        /// <summary>
        /// The number in a Reserved name is not its position: Reserved39 is 13864, which is
        /// position 40.
        /// </summary>
        Reserved39, // 13864 Ignore
        Reserved40, // 13865 Ignore
        Reserved41, // 13866 Ignore
        Reserved42, // 13867 Ignore
        Reserved43, // 13868 Ignore
        Reserved44, // 13869 Ignore
        Reserved45, // 13870 Ignore
        Reserved46, // 13871 Ignore
        Reserved47, // 13872 Ignore
        TooLight, // 13873 n/1
        TooDark, // 13874 n/1
        /// <summary>
        /// 13874 + 1 - 13824 = 51, which is one more than TooDark's position of 50.
        /// </summary>
        Count = (TooDark + 1) - RecordType // 51
    }

    internal enum Record55_Fields : int
    {
        /// <summary>
        /// 55 &lt;&lt; 8 = 14080. Positions run from 0 for the record type to 13 for Reserved.
        /// </summary>
        RecordType = (55 << 8), // 14080
        NumberofImageTests, // 14081
        TestDate, // 14082
        TestTime, // 14083
        ImageTestGroup, // 14084
        TestingOrgIDIndicator, // 14085
        TestingOrgID, // 14086
        TestingOrdIDModifier, // 14087
        GlobalImageTestFlag, // 14088
        ImageTestSupplierIDIndicator, // 14089
        ImageTestSupplierID, // 14090
        ImageTestSupplierIDModifier, // 14091
        UserField, // 14092
        Reserved, // 14093
        /// <summary>
        /// 14093 + 1 - 14080 = 14. Count is defined from Reserved, so a field added after Reserved
        /// without changing this line is left out of the count.
        /// </summary>
        Count = (Reserved + 1) - RecordType // 14
    }

    internal enum Record56_Fields : int
    {
        /// <summary>
        /// 56 &lt;&lt; 8 = 14336. Here TestResults is 14344, which is position 8.
        /// </summary>
        RecordType = (56 << 8), // 14336
        ImageTestNumber, // 14337
        ImageTestVersion, // 14338
        ImageTestMethod, // 14339 01,02
        ImageTestFlag, // 14340
        TestResultsLength, // 14341
        TestParametersLength, // 14342
        UserTestDataLength, // 14343
        TestResults, // 14344
        TestParameters, // 14345
        UserTestData, // 14346
        /// <summary>
        /// 14346 + 1 - 14336 = 11.
        /// </summary>
        Count = (UserTestData + 1) - RecordType // 11
    }

    internal enum Record61_Fields : int
    {
        /// <summary>
        /// 61 &lt;&lt; 8 = 15616. Count is 15630 + 1 - 15616 = 15.
        /// </summary>
        RecordType = (61 << 8), // 15616
        RecordUsageIndicator, // 15617
        AuxOnUs, // 15618
        ExternalProcessingCode, // 15619
        PostingBankRoutingNumber, // 15620
        PostingBankAccountNumber, // 15621
        ItemAmount, // 15622
        ItemSequenceNumber, // 15623
        DocumentationTypeIndicator, // 15624
        AccountTypeCode, // 15625
        SourceOfWorkCode, // 15626
        WorkType, // 15627
        DebitCredit, // 15628
        Reserved, // 15629
        ProcessControl, // 15630
        Count = (ProcessControl + 1) - RecordType // 15
    }

    // Digital Certificate Record 64 created at release 10

    internal enum Record64_Fields : int
    {
        /// <summary>
        /// 64 &lt;&lt; 8 = 16384. The fields take positions 1 to 7, and Count is 16391 + 1 - 16384
        /// = 8.
        /// </summary>
        RecordType = (64 << 8), // 16384
        DigitalCertFormat, // 16385
        DigitalCertDNLength, // 16386
        DigitalCertSNLength, // 16387
        DigitalCertLength, // 16388
        DigitalCertDN, // 16389
        DigitalCertSN, // 16390
        DigitalCert, // 16391
        Count = (DigitalCert + 1) - RecordType // 8
    }

    internal enum Record68_Fields : int
    {
        /// <summary>
        /// 68 &lt;&lt; 8 = 17408. Positions go up to 47 at BillerTraceID, which is still below 256,
        /// so a field never spills into the record type's bits.
        /// </summary>
        RecordType = (68 << 8), // 17408
        OwnerIdentifierIndicator, // 17409
        OwnerIdentifier, // 17410
        OwnerIdentifierModifier, // 17411
        UserRecordFormatType, // 17412
        FormatTypeVersionLevel, // 17413
        UserDataLength, // 17414
        UserData, // 17415
        PayeeName, // 17416
        EndorsementDate, // 17417
        BankRoutingNumber, // 17418
        BankAccountNumber, // 17419
        CustomerIdentifier, // 17420
        CustomerContact, // 17421
        StoreNumber, // 17422
        InternalSequenceNumber, // 17423
        Time, // 17424
        OperatorName, // 17425
        OperatorNumber, // 17426
        MgrName, // 17427
        MgrNumber, // 17428
        EquipmentNumber, // 17429
        EndorsementIndicator, // 17430
        DestinationName, // 17431
        DestinationAddress1, // 17432
        DestinationAddress2, // 17433
        DestinationAddress3, // 17434
        ZipCode, // 17435
        UserField, // 17436 Ignore
        AddendaSequence, // 17437
        CustomerNumber, // 17438
        InvoiceNumber, // 17439
        CheckDate, // 17440
        CustomerName, // 17441
        PaymentAmount, // 17442
        ItemReferenceNumber, // 17443
        ACH_CompanyName, // 17444
        ACH_EntryDescription, // 17445
        ACH_IndividualName, // 17446
        ACH_CompanyID, // 17447
        CEO_CompanyID, // 17448
        DepositBagNumber, // 17449
        CouponAmount, // 17450
        CouponScanline, // 17451
        Reserved, // 17452 Ignore
        ItemSequenceNumber, // 17453
        ACHOptOutFlag, // 17454
        BillerTraceID, // 17455
        /// <summary>
        /// 17455 + 1 - 17408 = 48.
        /// </summary>
        Count = (BillerTraceID + 1) - RecordType // 48
    }

    internal enum Record70_Fields : int
    {
        /// <summary>
        /// 70 &lt;&lt; 8 = 17920. Count is 17930 + 1 - 17920 = 11.
        /// </summary>
        RecordType = (70 << 8), // 17920
        ItemsWithinBundleCount, // 17921
        BundleTotalAmount, // 17922
        MICRValidTotalAmount, // 17923
        ImagesWithinBundleCount, // 17924
        UserField, // 17925
        Reserved, // 17926
        BundleDebitItemCount, // 17927
        BundleDebitTotalAmount, // 17928
        BundleCreditItemCount, // 17929
        BundleCreditTotalAmount, // 17930
        Count = (BundleCreditTotalAmount + 1) - RecordType // 11
    }

    internal enum Record75_Fields : int
    {
        /// <summary>
        /// 75 &lt;&lt; 8 = 19200. Count is 19208 + 1 - 19200 = 9.
        /// </summary>
        RecordType = (75 << 8), // 19200
        DestinationRoutingNumber, // 19201
        BoxSequenceNumber, // 19202
        BoxBundleCount, // 19203
        BoxNumberID, // 19204
        BoxDebitTotalAmount, // 19205
        BoxCreditTotalAmount, // 19206
        BoxTotalAmount, // 19207
        Reserved, // 19208
        Count = (Reserved + 1) - RecordType // 9
    }

    internal enum Record85_Fields : int
    {
        /// <summary>
        /// 85 &lt;&lt; 8 = 21760. Count is 21767 + 1 - 21760 = 8.
        /// </summary>
        RecordType = (85 << 8), // 21760
        RoutingNumberWithinCashLetter, // 21761
        RoutingNumberTotalAmount, // 21762
        RoutingNumberItemCount, // 21763
        RoutingNumberTotalDebitAmount, // 21764
        RoutingNumberTotalCreditAmount, // 21765
        UserField, // 21766
        Reserved, // 21767
        Count = (Reserved + 1) - RecordType // 8
    }

    internal enum Record90_Fields : int
    {
        /// <summary>
        /// 90 &lt;&lt; 8 = 23040. Count is 23051 + 1 - 23040 = 12.
        /// </summary>
        RecordType = (90 << 8), // 23040
        BundleCount, // 23041
        ItemsWithinCashLetterCount, // 23042
        CashLetterTotalAmount, // 23043
        ImagesWithinCashLetterCount, // 23044
        ECEInstitutionName, // 23045
        SettlementDate, // 23046
        Reserved, // 23047
        CashLetterDebitItemCount, // 23048
        CashLetterDebitTotalAmount, // 23049
        CashLetterCreditItemCount, // 23050
        CashLetterCreditTotalAmount, // 23051
        Count = (CashLetterCreditTotalAmount + 1) - RecordType // 12
    }

    internal enum Record99_Fields : int
    {
        /// <summary>
        /// 99 &lt;&lt; 8 = 25344. Count is 25353 + 1 - 25344 = 10.
        /// </summary>
        RecordType = (99 << 8), // 25344
        CashLetterCount, // 25345
        TotalRecordCount, // 25346
        TotalItemCount, // 25347
        FileDebitTotalAmount, // 25348
        ImmediateOriginContactName, // 25349
        ImmediateOriginPhoneNumber, // 25350
        FileCreditTotalAmount, // 25351
        FileTotalAmount, // 25352
        Reserved, // 25353
        Count = (Reserved + 1) - RecordType // 10
    }
}
