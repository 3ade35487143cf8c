-- H1280NE のデータベース（商品マスタとメッセージ）
CREATE TABLE IF NOT EXISTS SYOHN (
    TENPO  INTEGER NOT NULL,
    CD     BIGINT NOT NULL,
    NM     VARCHAR(40),
    KIKAKU VARCHAR(40),
    SIIRE  INTEGER,
    BUMON  INTEGER,
    PRIMARY KEY (TENPO, CD)
);

CREATE TABLE IF NOT EXISTS MSG (
    NO  INTEGER PRIMARY KEY,
    MSG VARCHAR(100) NOT NULL
);

INSERT INTO MSG (NO, MSG) VALUES
    (20, 'ＣＳＶ処理を中止しました。'),
    (21, 'ファイル名が正しくありません。'),
    (22, 'ファイルが見つかりません。'),
    (23, 'ファイルに書き込めません。'),
    (26, 'ＣＳＶ書出し中です。'),
    (27, 'ＣＳＶ書出しが終了しました。')
ON CONFLICT (NO) DO NOTHING;
