-- The games' database, in T-SQL for SQL Server: one table per DAL, the views the DALs read,
-- the host site's user table (only the columns the views take) and the two paging procedures.

create table wap2_games_apple (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    appleID bigint null,
    startTime datetime null,
    endTime datetime null,
    num int null,
    Result nvarchar(500) null,
    type1 bigint null,
    type2 bigint null,
    type4 bigint null,
    type6 bigint null,
    type8 bigint null,
    type10 bigint null,
    type12 bigint null,
    type14 bigint null,
    winAllMoney bigint null,
    HangBiaoShi int null
)
go
create table wap2_games_appleUser (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickname nvarchar(500) null,
    appleID bigint null,
    types int null,
    typesName nvarchar(500) null,
    myMultiple bigint null,
    myMoney bigint null,
    getMoney bigint null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_chat (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    gameEn nvarchar(500) null,
    gameCn nvarchar(500) null,
    userid bigint null,
    nickName nvarchar(500) null,
    content nvarchar(500) null,
    addtime datetime null,
    ischeck int null,
    HangBiaoShi int null
)
go
create table wap2_games_chuiniu (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickName nvarchar(500) null,
    Question nvarchar(500) null,
    Answer1 nvarchar(500) null,
    Answer2 nvarchar(500) null,
    myMoney bigint null,
    myAnswer int null,
    state int null,
    winUserid bigint null,
    winNickname nvarchar(500) null,
    winAnswer int null,
    winTime datetime null,
    addtime datetime null,
    HangBiaoShi int null
)
go
create table wap2_games_config (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    gameEn nvarchar(500) null,
    gameCn nvarchar(500) null,
    config ntext null,
    todayTimes bigint null,
    todayMoney bigint null,
    updateTime datetime null,
    addtime datetime null,
    HangBiaoShi int null
)
go
create table wap2_games_happyTen (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    years nvarchar(500) null,
    period bigint null,
    ball1 nvarchar(500) null,
    ball2 nvarchar(500) null,
    ball3 nvarchar(500) null,
    ball4 nvarchar(500) null,
    ball5 nvarchar(500) null,
    ball6 nvarchar(500) null,
    ball7 nvarchar(500) null,
    ball8 nvarchar(500) null,
    OpenTime datetime null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_happyTen_bet (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    bookid bigint null,
    years nvarchar(500) null,
    peroid bigint null,
    userid bigint null,
    nickname nvarchar(500) null,
    types int null,
    types_content nvarchar(500) null,
    num bigint null,
    betTime datetime null,
    betMoney bigint null,
    GetMoney bigint null,
    state int null,
    attribute int null,
    HangBiaoShi int null
)
go
create table wap2_games_horse (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    periodID bigint null,
    startTime datetime null,
    endTime datetime null,
    num int null,
    Result nvarchar(500) null,
    type1Money bigint null,
    type2Money bigint null,
    type3Money bigint null,
    type4Money bigint null,
    type5Money bigint null,
    type6Money bigint null,
    winAllMoney bigint null,
    HangBiaoShi int null
)
go
create table wap2_games_horseUser (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickname nvarchar(500) null,
    periodID bigint null,
    types int null,
    typesName nvarchar(500) null,
    myMoney bigint null,
    getMoney bigint null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_lucky28 (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    periodID bigint null,
    startTime datetime null,
    endTime datetime null,
    num1 int null,
    num2 int null,
    num3 int null,
    Result nvarchar(500) null,
    People bigint null,
    winAllMoney bigint null,
    HangBiaoShi int null
)
go
create table wap2_games_lucky28User (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickname nvarchar(500) null,
    periodID bigint null,
    types int null,
    typesName nvarchar(500) null,
    myMoney bigint null,
    getMoney bigint null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_MarkSix (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    years nvarchar(500) null,
    period bigint null,
    ball1 nvarchar(500) null,
    ball2 nvarchar(500) null,
    ball3 nvarchar(500) null,
    ball4 nvarchar(500) null,
    ball5 nvarchar(500) null,
    ball6 nvarchar(500) null,
    ballTeMa nvarchar(500) null,
    OpenTime datetime null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_MarkSix_bet (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    bookid bigint null,
    years nvarchar(500) null,
    peroid bigint null,
    userid bigint null,
    nickname nvarchar(500) null,
    types int null,
    types_content nvarchar(500) null,
    num bigint null,
    betTime datetime null,
    betMoney bigint null,
    GetMoney bigint null,
    state int null,
    attribute int null,
    HangBiaoShi int null
)
go
create table wap2_games_quankun (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    periodID bigint null,
    startTime datetime null,
    endTime datetime null,
    num int null,
    Result nvarchar(500) null,
    type1Money bigint null,
    type2Money bigint null,
    type3Money bigint null,
    type4Money bigint null,
    type5Money bigint null,
    type6Money bigint null,
    winAllMoney bigint null,
    HangBiaoShi int null
)
go
create table wap2_games_quankunUser (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickname nvarchar(50) null,
    periodID bigint null,
    types int null,
    typesName nvarchar(100) null,
    myMoney bigint null,
    getMoney bigint null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_rank (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    gameEn nvarchar(500) null,
    gameCn nvarchar(500) null,
    userid bigint null,
    nickName nvarchar(500) null,
    TimesTotal bigint null,
    rankTimes bigint null,
    moneyTotal bigint null,
    rankMoney bigint null,
    HangBiaoShi int null
)
go
create table wap2_games_shoot (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickName nvarchar(500) null,
    myMoney bigint null,
    myShoot int null,
    state int null,
    winUserid bigint null,
    winNickname nvarchar(500) null,
    winShoot int null,
    winTime datetime null,
    addtime datetime null,
    HangBiaoShi int null
)
go
create table wap2_games_stone (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickName nvarchar(500) null,
    myMoney bigint null,
    myStone int null,
    state int null,
    winUserid bigint null,
    winNickname nvarchar(500) null,
    winStone int null,
    winTime datetime null,
    addtime datetime null,
    HangBiaoShi int null
)
go
create table wap2_games_TBaList (
    ID bigint identity(1,1) primary key,
    siteid bigint null,
    p_id bigint null,
    p_title nvarchar(500) null,
    p_type int null,
    p_one nvarchar(500) null,
    p_two nvarchar(500) null,
    p_pk decimal(18,2) null,
    p_dx_pk decimal(18,2) null,
    p_pn int null,
    p_one_lu decimal(18,2) null,
    p_two_lu decimal(18,2) null,
    p_big_lu decimal(18,2) null,
    p_small_lu decimal(18,2) null,
    p_bzs_lu decimal(18,2) null,
    p_bzp_lu decimal(18,2) null,
    p_bzx_lu decimal(18,2) null,
    p_addtime datetime null,
    p_TPRtime datetime null,
    p_result_one int null,
    p_result_two int null,
    p_active int null,
    p_del int null,
    p_jc int null,
    p_zd int null,
    p_ison int null,
    p_once nvarchar(500) null,
    p_result_temp1 int null,
    p_result_temp2 int null,
    p_oncetime datetime null,
    p_temptime datetime null,
    p_temptimes nvarchar(500) null,
    p_usid nvarchar(500) null,
    p_oncetime2 datetime null,
    p_isluckone int null,
    p_islucktwo int null,
    p_isluckthr int null,
    HangBiaoShi int null
)
go
create table wap2_games_TBaOrder (
    ID bigint identity(1,1) primary key,
    siteid bigint null,
    Orderusid bigint null,
    Orderusname nvarchar(500) null,
    Orderbanum decimal(18,2) null,
    Orderfanum decimal(18,2) null,
    Orderjbnum decimal(18,2) null,
    Orderstats int null,
    HangBiaoShi int null
)
go
create table wap2_games_TBaPay (
    ID bigint identity(1,1) primary key,
    siteid bigint null,
    types int null,
    payview nvarchar(500) null,
    payusid bigint null,
    payusname nvarchar(500) null,
    bcid int null,
    pType int null,
    PayType int null,
    payCent decimal(18,2) null,
    payonLuone decimal(18,2) null,
    payonLutwo decimal(18,2) null,
    payonLuthr decimal(18,2) null,
    p_pk decimal(18,2) null,
    p_dx_pk decimal(18,2) null,
    p_pn int null,
    p_result_one int null,
    p_result_two int null,
    p_active int null,
    p_case int null,
    p_getMoney decimal(18,2) null,
    paytimes datetime null,
    p_result_temp1 int null,
    p_result_temp2 int null,
    itypes int null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_TBaPay_super (
    ID bigint identity(1,1) primary key,
    siteid bigint null,
    payusid bigint null,
    payusname nvarchar(500) null,
    is_open int null,
    payview ntext null,
    payViewTime ntext null,
    payvieInfo ntext null,
    bcid ntext null,
    pType ntext null,
    PayType ntext null,
    payCent decimal(18,2) null,
    payonLuone ntext null,
    payonLutwo ntext null,
    payonLuthr ntext null,
    p_pk ntext null,
    p_dx_pk ntext null,
    p_pn ntext null,
    p_result ntext null,
    p_active int null,
    p_case int null,
    p_getMoney decimal(18,2) null,
    paytimes datetime null,
    itypes int null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_TBaPay_Temp (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    bookid bigint null,
    p_pk decimal(18,2) null,
    p_dx_pk decimal(18,2) null,
    p_pn int null,
    p_one_lu decimal(18,2) null,
    p_two_lu decimal(18,2) null,
    p_big_lu decimal(18,2) null,
    p_small_lu decimal(18,2) null,
    p_bzs_lu decimal(18,2) null,
    p_bzp_lu decimal(18,2) null,
    p_bzx_lu decimal(18,2) null,
    temps ntext null,
    addtime datetime null,
    HangBiaoShi int null
)
go
create table wap2_games_touzi (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    touziID bigint null,
    startTime datetime null,
    endTime datetime null,
    num1 int null,
    num2 int null,
    num3 int null,
    Result nvarchar(500) null,
    type1Money bigint null,
    type2Money bigint null,
    type3Money bigint null,
    type4Money bigint null,
    type5Money bigint null,
    winAllMoney bigint null,
    HangBiaoShi int null
)
go
create table wap2_games_touziUser (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickname nvarchar(500) null,
    touziID bigint null,
    types int null,
    typesName nvarchar(500) null,
    myMoney bigint null,
    getMoney bigint null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_waBao (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    years nvarchar(20) null,
    period bigint null,
    ball1 nvarchar(30) null,
    ball2 nvarchar(30) null,
    ball3 nvarchar(30) null,
    ball4 nvarchar(30) null,
    ball5 nvarchar(30) null,
    ball6 nvarchar(30) null,
    ball7 nvarchar(30) null,
    ball8 nvarchar(30) null,
    OpenTime datetime null,
    state int null,
    HangBiaoShi int null
)
go
create table wap2_games_waBao_bet (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    bookid bigint null,
    years nvarchar(500) null,
    peroid bigint null,
    userid bigint null,
    nickname nvarchar(500) null,
    types int null,
    types_content nvarchar(500) null,
    num bigint null,
    betTime datetime null,
    betMoney bigint null,
    GetMoney bigint null,
    state int null,
    attribute int null,
    HangBiaoShi int null
)
go
create table wap2_games_war (
    id bigint identity(1,1) primary key,
    siteid bigint null,
    userid bigint null,
    nickName nvarchar(500) null,
    myMoney bigint null,
    myWar int null,
    state int null,
    winUserid bigint null,
    winNickname nvarchar(500) null,
    winWar int null,
    winTime datetime null,
    addtime datetime null,
    HangBiaoShi int null
)
go
create table wap_clan_list (
    id int identity(1,1) primary key,
    siteid int null,
    createid int null,
    clan_name nvarchar(500) null,
    clan_memberCount int null,
    clan_money int null,
    clan_mark int null,
    clan_createdate datetime null,
    clan_joinmoney int null,
    clan_img nvarchar(500) null,
    clan_notice nvarchar(500) null,
    clan_join bit null,
    clan_bbs bigint null,
    clan_chat bigint null,
    HangBiaoShi int null,
    clan_maxMemberCount int null,
    adminstrator ntext null
)
go
create table wap_clan_pk (
    id int identity(1,1) primary key,
    siteid int null,
    userid int null,
    jointime datetime null,
    attacktime datetime null,
    HangBiaoShi int null
)
go
create table wap_clan_pk_message (
    id int identity(1,1) primary key,
    siteid int null,
    userid int null,
    nickname nvarchar(500) null,
    douserid int null,
    donickname nvarchar(500) null,
    time datetime null,
    type tinyint null,
    message nvarchar(500) null,
    HangBiaoShi int null
)
go
create table wap_clan_request (
    id int identity(1,1) primary key,
    siteid int null,
    userid int null,
    doid int null,
    clan_id int null,
    request_state int null,
    request_message nvarchar(500) null,
    request_time datetime null,
    request_type tinyint null,
    HangBiaoShi int null
)
go
create table wap_clan_setting (
    id int identity(1,1) primary key,
    siteid int null,
    createmoney int null,
    weekmenber int null,
    power int null,
    transfermoney int null,
    needlvls int null,
    HangBiaoShi int null,
    addMenberNeedMoney int null,
    maxclan int null,
    maxclanadd int null,
    addPowerNeedMoney int null
)
go
create table wap_clan_user (
    id int identity(1,1) primary key,
    siteid int null,
    userid int null,
    ismaster bit null,
    clan_id int null,
    clan_joindate datetime null,
    power int null,
    mark int null,
    pk_attack int null,
    pk_attacked int null,
    HangBiaoShi int null
)
go
-- the host site's user table, in its plainest form: only what the views take from it
create table [user] (
    userid bigint primary key,
    nickname nvarchar(50) null,
    idname nvarchar(50) null
)
go
-- winning bets (state 2: paid out) with the player's idname
create view wap2_games_MarkSix_win_view as
select b.*, u.idname from wap2_games_MarkSix_bet b left join [user] u on u.userid = b.userid where b.state = 2
go
create view wap2_games_happyTen_win_view as
select b.*, u.idname from wap2_games_happyTen_bet b left join [user] u on u.userid = b.userid where b.state = 2
go
create view wap2_games_waBao_win_view as
select b.*, u.idname from wap2_games_waBao_bet b left join [user] u on u.userid = b.userid where b.state = 2
go
create view wap2_games_TbaPay_bet_View as
select p.* from wap2_games_TBaPay p
go
-- passTime: minutes since the last attack
create view wap_clan_pk_view as
select p.*, DATEDIFF(n, p.attacktime, getdate()) as passTime, u.nickname, u.idname
from wap_clan_pk p left join [user] u on u.userid = p.userid
go
create view wap_clan_user_view as
select c.*, l.clan_name, l.clan_memberCount, l.clan_maxMemberCount, u.nickname, u.idname
from wap_clan_user c left join wap_clan_list l on l.id = c.clan_id left join [user] u on u.userid = c.userid
go
create view wap_clan_request_view as
select r.*, u.nickname, u.idname from wap_clan_request r left join [user] u on u.userid = r.userid
go
-- one page of a table: @fldName is the key to order by, @PageIndex counts from 1, @OrderType
-- non-zero orders descending, @strWhere is the condition without 'where'; @IsReCount is unused
create procedure UP_GetRecordByPage
    @tblName varchar(255),
    @fldName varchar(255),
    @PageSize int = 10,
    @PageIndex int = 1,
    @IsReCount int = 0,
    @OrderType bit = 0,
    @strWhere varchar(1000) = ''
as
begin
    set nocount on
    declare @where varchar(1100), @sql varchar(4000)
    set @where = case when ltrim(isnull(@strWhere, '')) <> '' then ' where ' + @strWhere else '' end
    set @sql = 'select * from ' + @tblName + @where + ' order by ' + @fldName + case when @OrderType <> 0 then ' desc' else ' asc' end
        + ' offset ' + cast((@PageIndex - 1) * @PageSize as varchar(20)) + ' rows fetch next ' + cast(@PageSize as varchar(20)) + ' rows only'
    exec(@sql)
end
go
-- one page of a table: @fldName the columns to return, @OrderfldName the order columns
-- (comma-separated, each taking @OrderType's direction unless it names its own); @StatfldName,
-- @TotalCount and @IsReCount are unused
create procedure UP_GetRecordByPageOrder
    @tblName varchar(255),
    @fldName varchar(255) = '*',
    @OrderfldName varchar(255),
    @StatfldName varchar(255) = '',
    @TotalCount int = 0,
    @PageSize int = 10,
    @PageIndex int = 1,
    @IsReCount int = 0,
    @OrderType bit = 0,
    @strWhere varchar(1000) = ''
as
begin
    set nocount on
    declare @where varchar(1100), @order varchar(1000), @dir varchar(5), @col varchar(255), @rest varchar(255), @sql varchar(4000)
    set @where = case when ltrim(isnull(@strWhere, '')) <> '' then ' where ' + @strWhere else '' end
    set @dir = case when @OrderType <> 0 then ' desc' else ' asc' end
    set @order = ''
    set @rest = @OrderfldName + ','
    while charindex(',', @rest) > 0
    begin
        set @col = ltrim(rtrim(left(@rest, charindex(',', @rest) - 1)))
        set @rest = substring(@rest, charindex(',', @rest) + 1, 255)
        if @col <> ''
            set @order = @order + case when @order = '' then '' else ',' end + @col
                + case when @col like '% asc' or @col like '% desc' then '' else @dir end
    end
    set @sql = 'select ' + case when ltrim(isnull(@fldName, '')) = '' then '*' else @fldName end + ' from ' + @tblName + @where
        + ' order by ' + @order
        + ' offset ' + cast((@PageIndex - 1) * @PageSize as varchar(20)) + ' rows fetch next ' + cast(@PageSize as varchar(20)) + ' rows only'
    exec(@sql)
end
go
