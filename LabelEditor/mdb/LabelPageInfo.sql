-- 라벨 용지 목록 (한국어)
-- Built into bin/mdb/LabelPageInfo.mdb (SQLite) with the sqlite3 tool; sizes in mm, A4 sheets (210 x 297).
-- labelShape: 0 round rectangle, 1 rectangle, 2 CD, 3 name-card CD, 4 cassette (LabelShapes in enums.cs).
-- CDInnerWidth/CDInnerHeight: inset of the inner outline (the CD hole) from the label's edges.
CREATE TABLE LabelPageInfo (ID INTEGER PRIMARY KEY, labelID TEXT NOT NULL, labelName TEXT NOT NULL,
  docWidth INTEGER NOT NULL, docHeight INTEGER NOT NULL, DocMarginTop REAL NOT NULL, DocMarginLeft REAL NOT NULL,
  labelWidth REAL NOT NULL, labelHeight REAL NOT NULL, CDInnerWidth REAL NOT NULL, CDInnerHeight REAL NOT NULL,
  LabelMarginVertical REAL NOT NULL, LabelMarginHorizen REAL NOT NULL, Rows INTEGER NOT NULL, Cols INTEGER NOT NULL,
  labelShape INTEGER NOT NULL);
INSERT INTO LabelPageInfo VALUES
(1, '1014', '주소 라벨 14칸 (2 x 7)', 210, 297, 15.1, 4.7, 99.1, 38.1, 0, 0, 0, 2.5, 7, 2, 0),
(2, '1021', '주소 라벨 21칸 (3 x 7)', 210, 297, 15.1, 7.2, 63.5, 38.1, 0, 0, 0, 2.5, 7, 3, 0),
(3, '1024', '주소 라벨 24칸 (3 x 8)', 210, 297, 0.5, 0, 70, 37, 0, 0, 0, 0, 8, 3, 1),
(4, '1040', '주소 라벨 40칸 (4 x 10)', 210, 297, 0, 0, 52.5, 29.7, 0, 0, 0, 0, 10, 4, 1),
(5, '2002', 'CD 라벨 2칸', 210, 297, 21.5, 46.5, 117, 117, 38, 38, 20, 0, 2, 1, 2),
(6, '3008', '명함 CD 라벨 8칸', 210, 297, 25, 15, 85, 58, 35, 21.5, 5, 10, 4, 2, 3);
