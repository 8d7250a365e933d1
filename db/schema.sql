-- SELLETOR database: the tables, the view and the stored procedures the handheld screens call.
-- PostgreSQL; each procedure is a function that the screens' EXEC reaches through the SQL
-- Server stand-in (stubs/SqlServer) as SELECT * FROM name(args). Quantities are integers.

CREATE TABLE PLNT_TBL (PLNT_CD varchar(4) PRIMARY KEY, PLNT_NM varchar(50));
CREATE TABLE SLOC_TBL (SLOC_PLNT varchar(4), SLOC_CD varchar(4), SLOC_NM varchar(50), PRIMARY KEY (SLOC_PLNT, SLOC_CD));
CREATE TABLE VAN01_TBL (VAN01_CD varchar(10) PRIMARY KEY, VAN01_SNAME varchar(50));

CREATE TABLE PART_TBL (
    PART_PLNT varchar(4), PART_CD varchar(15), PART_NM varchar(50), PART_DCD varchar(30),
    PART_UNIT varchar(5), PART_COST numeric(12, 2) NOT NULL DEFAULT 0,
    PRIMARY KEY (PART_PLNT, PART_CD));
CREATE VIEW V_PART_TBL AS SELECT * FROM PART_TBL;

CREATE TABLE LINENO_TBL (
    LINENO_PLNT varchar(4), LINENO_SLOC varchar(4), LINENO_GP varchar(3), LINENO_CD varchar(6), LINENO_NM varchar(30),
    PRIMARY KEY (LINENO_PLNT, LINENO_SLOC, LINENO_CD));

-- Barcode stock per location line.
CREATE TABLE TBSLOC_TBL (
    TBSLOC_PLNTCD varchar(4), TBSLOC_SLOC varchar(4), TBSLOC_LINENO varchar(6), TBSLOC_PARTCD varchar(15),
    TBSLOC_BCS varchar(40), TBSLOC_LOT varchar(20), TBSLOC_MV_TYPE varchar(5),
    TBSLOC_BAR_RET_QTY integer NOT NULL DEFAULT 0);

-- SAP book stock as the SAP bridge saves it, and as the count compares with.
CREATE TABLE TLOC1_TBL (TLOC1_PLNT varchar(4), TLOC1_SLOC varchar(4), TLOC1_PARTCD varchar(15), TLOC1_QTY integer NOT NULL DEFAULT 0,
    PRIMARY KEY (TLOC1_PLNT, TLOC1_SLOC, TLOC1_PARTCD));
CREATE TABLE TLOC_TBL (TLOC_PLNT varchar(4), TLOC_SLOC varchar(4), TLOC_PARTCD varchar(15), TLOC_SAP_QTY integer NOT NULL DEFAULT 0,
    PRIMARY KEY (TLOC_PLNT, TLOC_SLOC, TLOC_PARTCD));

-- Stock counts ('정규' regular; E_STS 'N' open, 'Y' ended) and their lines, one per barcode,
-- location and type.
CREATE TABLE STOCKH_TBL (STOCKH_PLNT varchar(4), STOCKH_NO varchar(10), STOCKH_S_CK varchar(10), STOCKH_E_STS char(1));
CREATE TABLE STOCKLOC_TBL (
    STOCKLOC_PLNT varchar(4), STOCKLOC_SLOC varchar(4), STOCKLOC_PARTCD varchar(15), STOCKLOC_MVTYPE varchar(5),
    STOCKLOC_BCS varchar(40), STOCKLOC_LINE varchar(6), STOCKLOC_LOT varchar(20),
    STOCKLOC_C_QTY integer NOT NULL DEFAULT 0, STOCKLOC_R_QTY integer NOT NULL DEFAULT 0,
    STOCKLOC_FACT varchar(10), STOCKLOC_USRID varchar(20), STOCKLOC_USRNM varchar(50));

-- Order lines, packed boxes, shipping orders.
CREATE TABLE ME2N_TBL (
    ME2N_PO_NO varchar(10), ME2N_PO_SEQ varchar(5), ME2N_FROM_PLNT varchar(4), ME2N_PARTCD varchar(15),
    ME2N_ORDER_QTY integer NOT NULL DEFAULT 0, ME2N_PACK_QTY integer, ME2N_CAR_QTY integer NOT NULL DEFAULT 0,
    ME2N_GI_DT varchar(8), ME2N_GI_QTY integer,
    PRIMARY KEY (ME2N_PO_NO, ME2N_PO_SEQ));
CREATE TABLE T_PACK_TBL (
    T_PACK_ID varchar(14), T_PACK_OD_NO varchar(10), T_PACK_OD_SEQ varchar(5), T_PACK_PLNT varchar(4),
    T_PACK_SLOCCD varchar(4), T_PACK_QTY integer NOT NULL DEFAULT 0, T_PACK_BOX_CK char(1), T_PACK_CAR_CK char(1),
    T_PACK_IN_DT varchar(8), T_PACK_MOVTCD varchar(3));
CREATE TABLE MIGOSHIP_TBL (MIGOSHIP_OD_NO varchar(10), MIGOSHIP_PLNT varchar(4), MIGOSHIP_SLOCCD varchar(4));

-- Goods receipts by barcode.
CREATE TABLE T_MIGOIN_TBL (
    T_MIGOIN_PLNT varchar(4), T_MIGOIN_BCS varchar(40), T_MIGOIN_PARTCD varchar(15), T_MIGOIN_LOTNO varchar(20),
    T_MIGOIN_QTY integer NOT NULL DEFAULT 0, T_MIGOIN_VANCD varchar(10), T_MIGOIN_MVT varchar(3), T_MIGOIN_DATE date);

-- Storage locations of a plant as 'code:name'.
CREATE FUNCTION NEW_SP_SLOC01_S04(I_PLNTCD text) RETURNS TABLE (SLOC text) LANGUAGE sql AS $$
    SELECT SLOC_CD || ':' || SLOC_NM FROM SLOC_TBL WHERE SLOC_PLNT = I_PLNTCD ORDER BY SLOC_CD
$$;

-- Copies the SAP quantities the bridge saved for the plant into the count's book stock.
CREATE FUNCTION SP_TLOC1_SAP_QTY_U01(I_PLNT text) RETURNS integer LANGUAGE sql AS $$
    INSERT INTO TLOC_TBL (TLOC_PLNT, TLOC_SLOC, TLOC_PARTCD, TLOC_SAP_QTY)
        SELECT TLOC1_PLNT, TLOC1_SLOC, TLOC1_PARTCD, TLOC1_QTY FROM TLOC1_TBL WHERE TLOC1_PLNT = I_PLNT
    ON CONFLICT (TLOC_PLNT, TLOC_SLOC, TLOC_PARTCD) DO UPDATE SET TLOC_SAP_QTY = EXCLUDED.TLOC_SAP_QTY;
    SELECT COUNT(*)::integer FROM TLOC1_TBL WHERE TLOC1_PLNT = I_PLNT;
$$;

-- The figures of a part at a location: SAP and barcode stock, count targets (C_QTY) and
-- counted quantities (R_QTY) by type; ST_CK 'Y' when the part has count lines there.
CREATE TYPE STOCK_FIGURES_ROW AS (
    PART_CD varchar, PART_NM varchar, PART_UNIT varchar, PART_COST numeric, PART_PLNT varchar,
    T_SAP integer, T_BAR integer, IN_BAR_QTY integer, MV_BAR_QTY integer, OUT_BAR_QTY integer,
    SUM_IN integer, SUM_MV integer, SUM_OUT integer, SUM_O_OUT integer,
    R_BAR_IN_QTY integer, R_BAR_MV_QTY integer, R_BAR_OUT_QTY integer, R_BAR_O_OUT_QTY integer, R_BAR_ALL_QTY integer,
    ST_CK text, TLOC_SLOC text, TBLOC_LOT text);

CREATE FUNCTION STOCK_FIGURES(I_PLANT text, I_SLOC text, I_PART text, I_LOT text) RETURNS SETOF STOCK_FIGURES_ROW LANGUAGE sql AS $$
    SELECT P.PART_CD, P.PART_NM, P.PART_UNIT, P.PART_COST, P.PART_PLNT,
           COALESCE((SELECT SUM(TLOC_SAP_QTY) FROM TLOC_TBL
                     WHERE TLOC_PLNT = I_PLANT AND TLOC_SLOC = I_SLOC AND TLOC_PARTCD = I_PART), 0)::integer,
           B.T_BAR, B.IN_Q, B.MV_Q, B.OUT_Q,
           S.C_IN, S.C_MV, S.C_OUT, S.C_O_OUT, S.R_IN, S.R_MV, S.R_OUT, S.R_O_OUT, S.R_ALL,
           CASE WHEN S.CNT > 0 THEN 'Y' ELSE 'N' END, I_SLOC, I_LOT
    FROM PART_TBL P,
         (SELECT COALESCE(SUM(TBSLOC_BAR_RET_QTY), 0)::integer AS T_BAR,
                 COALESCE(SUM(TBSLOC_BAR_RET_QTY) FILTER (WHERE TBSLOC_MV_TYPE = 'IN'), 0)::integer AS IN_Q,
                 COALESCE(SUM(TBSLOC_BAR_RET_QTY) FILTER (WHERE TBSLOC_MV_TYPE = 'MV'), 0)::integer AS MV_Q,
                 COALESCE(SUM(TBSLOC_BAR_RET_QTY) FILTER (WHERE TBSLOC_MV_TYPE = 'OUT'), 0)::integer AS OUT_Q
          FROM TBSLOC_TBL WHERE TBSLOC_PLNTCD = I_PLANT AND TBSLOC_SLOC = I_SLOC AND TBSLOC_PARTCD = I_PART) B,
         (SELECT COUNT(*) AS CNT,
                 COALESCE(SUM(STOCKLOC_C_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'IN'), 0)::integer AS C_IN,
                 COALESCE(SUM(STOCKLOC_C_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'MV'), 0)::integer AS C_MV,
                 COALESCE(SUM(STOCKLOC_C_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'OUT'), 0)::integer AS C_OUT,
                 COALESCE(SUM(STOCKLOC_C_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'O_OUT'), 0)::integer AS C_O_OUT,
                 COALESCE(SUM(STOCKLOC_R_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'IN'), 0)::integer AS R_IN,
                 COALESCE(SUM(STOCKLOC_R_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'MV'), 0)::integer AS R_MV,
                 COALESCE(SUM(STOCKLOC_R_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'OUT'), 0)::integer AS R_OUT,
                 COALESCE(SUM(STOCKLOC_R_QTY) FILTER (WHERE STOCKLOC_MVTYPE = 'O_OUT'), 0)::integer AS R_O_OUT,
                 COALESCE(SUM(STOCKLOC_R_QTY), 0)::integer AS R_ALL
          FROM STOCKLOC_TBL WHERE STOCKLOC_PLNT = I_PLANT AND STOCKLOC_SLOC = I_SLOC AND STOCKLOC_PARTCD = I_PART) S
    WHERE P.PART_PLNT = I_PLANT AND P.PART_CD = I_PART
$$;

-- Figures of a barcode's part at the barcode's location (the given one when it holds the
-- barcode), with the barcode's lot; no row for an unknown barcode.
CREATE FUNCTION SP_PROC_NEW_STOCK_JEONG_SEL_01(I_PLANT text, I_SLOC text, I_BCS text) RETURNS SETOF STOCK_FIGURES_ROW LANGUAGE sql AS $$
    SELECT F.* FROM
        (SELECT TBSLOC_SLOC, TBSLOC_PARTCD, TBSLOC_LOT FROM TBSLOC_TBL
         WHERE TBSLOC_PLNTCD = I_PLANT AND TBSLOC_BCS = I_BCS
         ORDER BY TBSLOC_SLOC = I_SLOC DESC, TBSLOC_SLOC LIMIT 1) T,
        STOCK_FIGURES(I_PLANT, T.TBSLOC_SLOC, T.TBSLOC_PARTCD, COALESCE(T.TBSLOC_LOT, '')) F
$$;

-- Figures of a part at a location; no row for a part the plant does not have.
CREATE FUNCTION SP_PROC_NEW_STOCK_JEONG_SEL_02(I_PLANT text, I_SLOC text, I_BCS text) RETURNS SETOF STOCK_FIGURES_ROW LANGUAGE sql AS $$
    SELECT * FROM STOCK_FIGURES(I_PLANT, I_SLOC, I_BCS, '')
$$;

-- Sets (or with I_ADD adds to) the counted quantity of a barcode's count line, making the line
-- when it is missing. ck '0' on success, '1' with the reason in RTN.
CREATE FUNCTION STOCK_WRITE(I_PARTCD text, I_SLOC text, I_LINE text, I_MVTYPE text, I_BCS text, I_QTY text,
                            I_USRID text, I_USRNM text, I_FACT text, I_ADD boolean)
RETURNS TABLE (ck text, RTN text) LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    IF COALESCE(TRIM(I_QTY), '') !~ '^[0-9]+$' THEN
        RETURN QUERY SELECT '1'::text, '수량이 잘못되었습니다.'::text;
        RETURN;
    END IF;
    IF length(I_BCS) < 17 OR substr(I_BCS, 5, length(I_BCS) - 16) <> I_PARTCD THEN
        RETURN QUERY SELECT '1'::text, '재고조사 품번과 바코드의 품번이 다릅니다.'::text;
        RETURN;
    END IF;
    UPDATE STOCKLOC_TBL
       SET STOCKLOC_R_QTY = CASE WHEN I_ADD THEN STOCKLOC_R_QTY ELSE 0 END + TRIM(I_QTY)::integer,
           STOCKLOC_FACT = COALESCE(I_FACT, STOCKLOC_FACT), STOCKLOC_USRID = I_USRID, STOCKLOC_USRNM = I_USRNM
     WHERE STOCKLOC_BCS = I_BCS AND STOCKLOC_SLOC = I_SLOC AND STOCKLOC_MVTYPE = I_MVTYPE;
    IF NOT FOUND THEN
        INSERT INTO STOCKLOC_TBL (STOCKLOC_PLNT, STOCKLOC_SLOC, STOCKLOC_PARTCD, STOCKLOC_MVTYPE, STOCKLOC_BCS, STOCKLOC_LINE,
                                  STOCKLOC_LOT, STOCKLOC_C_QTY, STOCKLOC_R_QTY, STOCKLOC_FACT, STOCKLOC_USRID, STOCKLOC_USRNM)
        SELECT substr(I_BCS, 1, 4), I_SLOC, I_PARTCD, I_MVTYPE, I_BCS, I_LINE, MAX(TBSLOC_LOT),
               COALESCE(SUM(TBSLOC_BAR_RET_QTY), 0), TRIM(I_QTY)::integer, I_FACT, I_USRID, I_USRNM
          FROM TBSLOC_TBL WHERE TBSLOC_BCS = I_BCS AND TBSLOC_SLOC = I_SLOC AND TBSLOC_MV_TYPE = I_MVTYPE;
    END IF;
    RETURN QUERY SELECT '0'::text, '저장되었습니다.'::text;
END
$$;

CREATE FUNCTION SP_PROC_NEW_STOCK_JEONG_WRITE_IN_01(I_PARTCD text, I_SLOC text, I_LINE text, I_MVTYPE text, I_BCS text, I_QTY text, I_USRID text, I_USRNM text)
RETURNS TABLE (ck text, RTN text) LANGUAGE sql AS $$
    SELECT * FROM STOCK_WRITE(I_PARTCD, I_SLOC, I_LINE, I_MVTYPE, I_BCS, I_QTY, I_USRID, I_USRNM, NULL, false)
$$;
CREATE FUNCTION SP_PROC_NEW_STOCK_JEONG_WRITE_IN_ADD_01(I_PARTCD text, I_SLOC text, I_LINE text, I_MVTYPE text, I_BCS text, I_QTY text, I_USRID text, I_USRNM text)
RETURNS TABLE (ck text, RTN text) LANGUAGE sql AS $$
    SELECT * FROM STOCK_WRITE(I_PARTCD, I_SLOC, I_LINE, I_MVTYPE, I_BCS, I_QTY, I_USRID, I_USRNM, NULL, true)
$$;
CREATE FUNCTION NEW_SP_PROC_NEW_STOCK_JEONG_WRITE_IN_01(I_PARTCD text, I_SLOC text, I_LINE text, I_MVTYPE text, I_BCS text, I_QTY text, I_USRID text, I_USRNM text, I_FACT text)
RETURNS TABLE (ck text, RTN text) LANGUAGE sql AS $$
    SELECT * FROM STOCK_WRITE(I_PARTCD, I_SLOC, I_LINE, I_MVTYPE, I_BCS, I_QTY, I_USRID, I_USRNM, I_FACT, false)
$$;
CREATE FUNCTION NEW_SP_PROC_NEW_STOCK_JEONG_WRITE_IN_ADD_01(I_PARTCD text, I_SLOC text, I_LINE text, I_MVTYPE text, I_BCS text, I_QTY text, I_USRID text, I_USRNM text, I_FACT text)
RETURNS TABLE (ck text, RTN text) LANGUAGE sql AS $$
    SELECT * FROM STOCK_WRITE(I_PARTCD, I_SLOC, I_LINE, I_MVTYPE, I_BCS, I_QTY, I_USRID, I_USRNM, I_FACT, true)
$$;

-- The count lines of a part, location and type.
CREATE FUNCTION SP_PROC_NEW_STOCK_JEONG_SEL_MVTYPE_01(I_PLANT text, I_SLOC text, I_PARTCD text, I_MVTYPE text)
RETURNS TABLE (STOCKLOC_BCS varchar, STOCKLOC_LINE varchar, STOCKLOC_LOT varchar, STOCKLOC_C_QTY integer, STOCKLOC_R_QTY integer) LANGUAGE sql AS $$
    SELECT STOCKLOC_BCS, STOCKLOC_LINE, STOCKLOC_LOT, STOCKLOC_C_QTY, STOCKLOC_R_QTY FROM STOCKLOC_TBL
     WHERE STOCKLOC_PLNT = I_PLANT AND STOCKLOC_SLOC = I_SLOC AND STOCKLOC_PARTCD = I_PARTCD AND STOCKLOC_MVTYPE = I_MVTYPE
     ORDER BY STOCKLOC_BCS
$$;

-- Moves a quantity of a barcode's stock from one location line to another. RTN2 '0' on
-- success, '1' with the reason in RTN.
CREATE FUNCTION NEW_SP_PROC_TBSLOC_COV_01(I_BCS text, I_PLNT text, I_LINENO text, I_SLOC text, I_MVTYPE text,
                                          I_MSLOC text, I_MLINE text, I_MQTY text)
RETURNS TABLE (RTN text, RTN2 text) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    src TBSLOC_TBL%ROWTYPE;
    qty integer;
BEGIN
    SELECT * INTO src FROM TBSLOC_TBL
     WHERE TBSLOC_PLNTCD = I_PLNT AND TBSLOC_BCS = I_BCS AND TBSLOC_SLOC = I_MSLOC
       AND TBSLOC_LINENO = I_MLINE AND TBSLOC_MV_TYPE = I_MVTYPE;
    IF NOT FOUND THEN
        RETURN QUERY SELECT '이동할 바코드 재고가 없습니다.'::text, '1'::text;
        RETURN;
    END IF;
    IF COALESCE(TRIM(I_MQTY), '') !~ '^[0-9]+$' THEN
        RETURN QUERY SELECT '이동수량이 잘못되었습니다.'::text, '1'::text;
        RETURN;
    END IF;
    qty := TRIM(I_MQTY)::integer;
    IF qty = 0 OR qty > src.TBSLOC_BAR_RET_QTY THEN
        RETURN QUERY SELECT '이동수량이 잘못되었습니다.'::text, '1'::text;
        RETURN;
    END IF;
    IF I_SLOC = I_MSLOC AND I_LINENO = I_MLINE THEN
        RETURN QUERY SELECT '같은 LINE으로 이동할 수 없습니다.'::text, '1'::text;
        RETURN;
    END IF;
    UPDATE TBSLOC_TBL SET TBSLOC_BAR_RET_QTY = TBSLOC_BAR_RET_QTY - qty
     WHERE TBSLOC_PLNTCD = I_PLNT AND TBSLOC_BCS = I_BCS AND TBSLOC_SLOC = I_MSLOC
       AND TBSLOC_LINENO = I_MLINE AND TBSLOC_MV_TYPE = I_MVTYPE;
    UPDATE TBSLOC_TBL SET TBSLOC_BAR_RET_QTY = TBSLOC_BAR_RET_QTY + qty
     WHERE TBSLOC_PLNTCD = I_PLNT AND TBSLOC_BCS = I_BCS AND TBSLOC_SLOC = I_SLOC
       AND TBSLOC_LINENO = I_LINENO AND TBSLOC_MV_TYPE = I_MVTYPE;
    IF NOT FOUND THEN
        INSERT INTO TBSLOC_TBL (TBSLOC_PLNTCD, TBSLOC_SLOC, TBSLOC_LINENO, TBSLOC_PARTCD, TBSLOC_BCS, TBSLOC_LOT, TBSLOC_MV_TYPE, TBSLOC_BAR_RET_QTY)
        VALUES (I_PLNT, I_SLOC, I_LINENO, src.TBSLOC_PARTCD, I_BCS, src.TBSLOC_LOT, I_MVTYPE, qty);
    END IF;
    RETURN QUERY SELECT '이동완료'::text, '0'::text;
END
$$;

CREATE FUNCTION SP_GDATE_BTN() RETURNS TABLE (GDATE text) LANGUAGE sql AS $$
    SELECT to_char(current_date, 'YYYY-MM-DD')
$$;

-- Packed quantity per order line.
CREATE FUNCTION SP_MOBILE_MIGOGI_UB_BAT_S01(I_PONO text)
RETURNS TABLE (T_PACK_OD_NO varchar, T_PACK_OD_SEQ varchar, PKQTY integer) LANGUAGE sql AS $$
    SELECT T_PACK_OD_NO, T_PACK_OD_SEQ, SUM(T_PACK_QTY)::integer FROM T_PACK_TBL
     WHERE T_PACK_OD_NO = I_PONO GROUP BY T_PACK_OD_NO, T_PACK_OD_SEQ ORDER BY T_PACK_OD_SEQ
$$;

-- Records the goods issue on an order line.
CREATE FUNCTION SP_MOBILE_MIGOGI_UB_U02(I_PONO text, I_POSEQ text, I_DOC_DT text, I_QTY text) RETURNS integer LANGUAGE sql AS $$
    WITH U AS (UPDATE ME2N_TBL SET ME2N_GI_DT = I_DOC_DT, ME2N_GI_QTY = TRIM(I_QTY)::integer
                WHERE ME2N_PO_NO = I_PONO AND ME2N_PO_SEQ = I_POSEQ RETURNING 1)
    SELECT COUNT(*)::integer FROM U
$$;

-- Posts the order's packs of the plant that are not posted yet: [0] '0' or '1', [1] message.
CREATE FUNCTION SP_PROC_PACK_IN_01(I_INDT text, I_PO text, I_PLNT text, I_MOVTCD text, I_SAP_DT text)
RETURNS TABLE (RTN text, MSG text) LANGUAGE plpgsql AS $$
BEGIN
    UPDATE T_PACK_TBL SET T_PACK_IN_DT = I_INDT, T_PACK_MOVTCD = I_MOVTCD
     WHERE T_PACK_OD_NO = I_PO AND T_PACK_PLNT = I_PLNT AND T_PACK_IN_DT IS NULL;
    IF NOT FOUND THEN
        RETURN QUERY SELECT '1'::text, '처리할 포장내역이 없습니다.'::text;
        RETURN;
    END IF;
    RETURN QUERY SELECT '0'::text, '처리완료'::text;
END
$$;

-- Loads a pack: adds its quantities to the order lines' loaded quantity and marks it loaded.
-- RTN1 '0' on success, '1' with the reason in RTN2.
CREATE FUNCTION NEW_SP_PROC_PACK_CAR_ME2N_UP_01(I_PACKID text) RETURNS TABLE (RTN1 text, RTN2 text) LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM T_PACK_TBL WHERE T_PACK_ID = I_PACKID) THEN
        RETURN QUERY SELECT '1'::text, '포장정보가 없습니다.'::text;
        RETURN;
    END IF;
    IF EXISTS (SELECT 1 FROM T_PACK_TBL WHERE T_PACK_ID = I_PACKID AND COALESCE(T_PACK_BOX_CK, 'N') <> 'Y') THEN
        RETURN QUERY SELECT '1'::text, '마감되지 않은 BOX입니다.'::text;
        RETURN;
    END IF;
    IF EXISTS (SELECT 1 FROM T_PACK_TBL WHERE T_PACK_ID = I_PACKID AND T_PACK_CAR_CK = 'Y') THEN
        RETURN QUERY SELECT '1'::text, '이미 상차된 BOX입니다.'::text;
        RETURN;
    END IF;
    UPDATE ME2N_TBL M SET ME2N_CAR_QTY = M.ME2N_CAR_QTY + P.QTY
      FROM (SELECT T_PACK_OD_NO, T_PACK_OD_SEQ, SUM(T_PACK_QTY) AS QTY FROM T_PACK_TBL
             WHERE T_PACK_ID = I_PACKID GROUP BY T_PACK_OD_NO, T_PACK_OD_SEQ) P
     WHERE M.ME2N_PO_NO = P.T_PACK_OD_NO AND M.ME2N_PO_SEQ = P.T_PACK_OD_SEQ;
    UPDATE T_PACK_TBL SET T_PACK_CAR_CK = 'Y' WHERE T_PACK_ID = I_PACKID;
    RETURN QUERY SELECT '0'::text, '상차완료'::text;
END
$$;

-- The goods receipts of a part (I_IPADDR is not a filter).
CREATE FUNCTION NEW_SP_MOBILE_MIGOIN_S02(I_IPADDR text, I_PARTCD text)
RETURNS TABLE (SEQ bigint, VAN01_SNAME varchar, T_MIGOIN_LOTNO varchar, INQTY integer, T_MIGOIN_BCS varchar) LANGUAGE sql AS $$
    SELECT ROW_NUMBER() OVER (ORDER BY A.T_MIGOIN_DATE, A.T_MIGOIN_BCS), B.VAN01_SNAME, A.T_MIGOIN_LOTNO, A.T_MIGOIN_QTY, A.T_MIGOIN_BCS
      FROM T_MIGOIN_TBL A LEFT JOIN VAN01_TBL B ON A.T_MIGOIN_VANCD = B.VAN01_CD
     WHERE A.T_MIGOIN_PARTCD = I_PARTCD
     ORDER BY 1
$$;

-- Cancels goods receipts (of a part, or of one barcode when I_BCS is given) with the barcode
-- stock they made: [0] message, [1] '0' or '1' when there is nothing to cancel.
CREATE FUNCTION MIGO_CANCEL(I_PARTCD text, I_BCS text, I_MVT text, I_PLNT text) RETURNS TABLE (MSG text, RTN text) LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM T_MIGOIN_TBL WHERE T_MIGOIN_PLNT = I_PLNT AND T_MIGOIN_MVT = I_MVT
                      AND (I_PARTCD IS NULL OR T_MIGOIN_PARTCD = I_PARTCD) AND (I_BCS IS NULL OR T_MIGOIN_BCS = I_BCS)) THEN
        RETURN QUERY SELECT '취소할 입고내역이 없습니다.'::text, '1'::text;
        RETURN;
    END IF;
    WITH D AS (DELETE FROM T_MIGOIN_TBL WHERE T_MIGOIN_PLNT = I_PLNT AND T_MIGOIN_MVT = I_MVT
                  AND (I_PARTCD IS NULL OR T_MIGOIN_PARTCD = I_PARTCD) AND (I_BCS IS NULL OR T_MIGOIN_BCS = I_BCS)
               RETURNING T_MIGOIN_BCS)
    DELETE FROM TBSLOC_TBL WHERE TBSLOC_PLNTCD = I_PLNT AND TBSLOC_BCS IN (SELECT T_MIGOIN_BCS FROM D);
    RETURN QUERY SELECT '입고취소 완료'::text, '0'::text;
END
$$;

CREATE FUNCTION NEW_SP_MIGO_CANCEL_ALL_U11(I_IPADD text, I_PARTCD text, I_MVT text, I_PLNT text) RETURNS TABLE (MSG text, RTN text) LANGUAGE sql AS $$
    SELECT * FROM MIGO_CANCEL(I_PARTCD, NULL, I_MVT, I_PLNT)
$$;
CREATE FUNCTION NEW_SP_MIGO_CANCEL_U11(I_BCS text, I_MVT text, I_PLNT text) RETURNS TABLE (MSG text, RTN text) LANGUAGE sql AS $$
    SELECT * FROM MIGO_CANCEL(NULL, I_BCS, I_MVT, I_PLNT)
$$;
