-- IXNETEC database (MariaDB): every table, column and view that the program's SQL uses, and the
-- seed data that lets a first user log in (project TTBSG, its companies, one administrator).
set names utf8mb4;

create table ixnetec_parameter (
    type   varchar(30) not null default '',
    seq    int not null default 0,
    value  varchar(30) not null default '',
    title  varchar(50) not null default ''
);

create table ixnetec_user (
    project_code       varchar(20),
    user_code          varchar(20),
    user_password      varchar(50),
    user_name          varchar(50),
    company_type       varchar(10),
    company_code       varchar(20),
    company_name       varchar(100),
    company_full_name  varchar(200),
    admin_flag         int not null default 0
);

create table ixnetec_company (
    project_code       varchar(20),
    company_type       varchar(10),
    company_code       varchar(20),
    company_name       varchar(100),
    company_full_name  varchar(200)
);

create table ixnetec_tray (
    project_code  varchar(20),
    owner_code    varchar(20),
    tray_type     varchar(10),
    tray_code     varchar(20),
    tray_model    varchar(100),
    storage_fee   decimal(18,2) not null default 0
);

create table ds_transport (
    project_code    varchar(20),
    transport_no    varchar(50),
    site_from       varchar(100),
    site_to         varchar(100),
    vehicle_no      varchar(50),
    driver_name     varchar(50),
    datetime_begin  datetime
);

create table ixnetec_company_configure (
    project_code    varchar(20),
    company_type    varchar(10),
    company_code    varchar(20),
    guaranty_fee    decimal(18,2) not null default 0,
    quota_qty       int not null default 0,
    in_qty          int not null default 0,
    out_qty         int not null default 0,
    unit_usage_fee  decimal(18,2) not null default 0
);

create table ixnetec_out (
    project_code           varchar(20),
    out_id                 varchar(50),
    temp_no                varchar(50),
    order_no               varchar(50),
    dispatch_no            varchar(50),
    source_type            varchar(10),
    source_code            varchar(20),
    source_name            varchar(100),
    target_type            varchar(10),
    target_code            varchar(20),
    target_name            varchar(100),
    send_qty               int not null default 0,
    return_qty             int not null default 0,
    transport_type         varchar(10),
    vehicle_team           varchar(100),
    transport_no           varchar(50),
    site_from              varchar(100),
    site_to                varchar(100),
    vehicle_no             varchar(50),
    driver_name            varchar(50),
    operation_date         datetime,
    mission_status         varchar(10),
    inputted_by            varchar(50),
    inputted_date          datetime,
    remark                 varchar(255),
    source_confirmed_by    varchar(50) not null default '',
    source_confirmed_date  datetime,
    target_confirmed_by    varchar(50) not null default '',
    target_confirmed_date  datetime,
    finish_confirmed_by    varchar(50) not null default '',
    finish_confirmed_date  datetime,
    return_status          varchar(10) not null default '0',
    return_type            varchar(10) not null default '',
    return_code            varchar(20) not null default '',
    return_name            varchar(100) not null default '',
    return_confirmed_by    varchar(50) not null default '',
    return_confirmed_date  datetime,
    client_confirmed_by    varchar(50) not null default '',
    client_confirmed_date  datetime
);

create table ixnetec_out_tray (
    project_code  varchar(20),
    out_id        varchar(50),
    seq_no        int,
    send_return   varchar(10),
    owner_code    varchar(20),
    tray_code     varchar(20),
    tray_model    varchar(100),
    tray_qty      int not null default 0,
    received_qty  int not null default 0,
    good_qty      int not null default 0,
    bad_qty       int not null default 0,
    cargo_remark  varchar(255),
    adjust_id     int not null default 0,
    checked_flag  int not null default 0,
    checked_id    int not null default 0
);

-- Each tray line as a movement from its source to its target: a sent line ('S') once the sender
-- has confirmed, a returned line ('R') from the note's target to the collector once the return is
-- confirmed.
create view v_ixnetec_out as
    select main.project_code, main.source_type, main.source_code, main.target_type,
           main.target_code, main.operation_date, tray.tray_code, tray.tray_qty
    from ixnetec_out main
    join ixnetec_out_tray tray on main.project_code = tray.project_code and main.out_id = tray.out_id
    where tray.send_return = 'S' and main.mission_status > '0'
    union all
    select main.project_code, main.target_type, main.target_code, main.return_type,
           main.return_code, main.operation_date, tray.tray_code, tray.tray_qty
    from ixnetec_out main
    join ixnetec_out_tray tray on main.project_code = tray.project_code and main.out_id = tray.out_id
    where tray.send_return = 'R' and main.mission_status > '2';

create table ixnetec_adjust (
    adjust_id             int auto_increment primary key,
    project_code          varchar(20),
    adjust_cause          varchar(10),
    related_no            varchar(50),
    owner_code            varchar(20),
    tray_code             varchar(20),
    old_qty               int not null default 0,
    new_qty               int not null default 0,
    adjust_qty            int not null default 0,
    adjust_method         varchar(10),
    request_company_type  varchar(10),
    request_company_code  varchar(20),
    adjust_company_type   varchar(10),
    adjust_company_code   varchar(20),
    adjust_remark         varchar(255),
    adjust_status         varchar(10),
    requested_by          varchar(50),
    unit_fee              decimal(18,2) not null default 0,
    total_fee             decimal(18,2) not null default 0,
    adjusted_by           varchar(50),
    adjusted_date         varchar(30),
    confirmed_by          varchar(50),
    confirmed_date        varchar(30)
);

create table ixnetec_purchase_tray (
    purchase_id      int auto_increment primary key,
    project_code     varchar(20),
    purchase_type    varchar(10),
    purchase_date    datetime,
    tray_type        varchar(10),
    tray_code        varchar(20),
    purchase_qty     int not null default 0,
    unit_price       decimal(18,2) not null default 0,
    total_price      decimal(18,2) not null default 0,
    purchase_remark  varchar(255),
    company_type     varchar(10),
    company_code     varchar(20),
    vendor_type      varchar(10),
    vendor_code      varchar(20),
    vendor_name      varchar(100),
    owner_code       varchar(20),
    purchase_status  varchar(10),
    confirmed_by     varchar(50),
    confirmed_date   varchar(30),
    checked_flag     int not null default 0,
    checked_id       int not null default 0
);

create table ixnetec_consume_tray (
    consume_id      int auto_increment primary key,
    project_code    varchar(20),
    consume_type    varchar(10),
    consume_date    datetime,
    tray_type       varchar(10),
    tray_code       varchar(20),
    consume_qty     int not null default 0,
    unit_fee        decimal(18,2) not null default 0,
    total_fee       decimal(18,2) not null default 0,
    consume_method  varchar(10),
    consume_remark  varchar(255),
    company_type    varchar(10),
    company_code    varchar(20),
    owner_code      varchar(20),
    consume_status  varchar(10),
    inputted_by     varchar(50),
    inputted_date   datetime,
    confirmed_by    varchar(50),
    confirmed_date  varchar(30),
    related_no      varchar(50),
    checked_flag    int not null default 0,
    checked_id      int not null default 0
);

create table ixnetec_check (
    checked_id      int auto_increment primary key,
    project_code    varchar(20),
    checked_no      varchar(10),
    checked_by      varchar(50),
    checked_date    datetime,
    confirmed_flag  int not null default 0,
    confirmed_by    varchar(50),
    confirmed_date  datetime,
    main_flag       int not null default 0
);

create table ixnetec_check_detail (
    project_code    varchar(20),
    checked_id      int,
    checked_no      varchar(10),
    company_type    varchar(10),
    company_code    varchar(20),
    owner_code      varchar(20),
    tray_code       varchar(20),
    last_qty        int not null default 0,
    in_qty          int not null default 0,
    out_qty         int not null default 0,
    purchase_qty    int not null default 0,
    consume_qty     int not null default 0,
    book_qty        int not null default 0,
    actual_qty      int not null default 0,
    good_qty        int not null default 0,
    bad_qty         int not null default 0,
    surplus_qty     int not null default 0,
    adjust_qty      int not null default 0,
    adjust_type     varchar(10),
    adjust_id       int not null default 0,
    adjust_remark   varchar(255),
    adjust_status   varchar(10) not null default '0',
    adjust_fee      decimal(18,2) not null default 0,
    adjusted_by     varchar(50),
    adjusted_date   varchar(30),
    confirmed_by    varchar(50),
    confirmed_date  varchar(30)
);

create table ixnetec_check_inform (
    project_code  varchar(20),
    company_code  varchar(20),
    company_name  varchar(100),
    begin_date    datetime,
    checked_by    varchar(50)
);

create table ixnetec_inventory_adjust (
    project_code  varchar(20),
    checked_id    int
);

create table ixnetec_inventory_detail (
    project_code   varchar(20),
    checked_id     int,
    owner_code     varchar(20),
    tray_code      varchar(20),
    actual_qty     int not null default 0,
    surplus_qty    int not null default 0,
    adjust_qty     int not null default 0,
    adjust_remark  varchar(255)
);

create table ixnetec_ca_check (
    checked_id          int auto_increment primary key,
    project_code        varchar(20),
    company_code        varchar(20),
    checked_no          varchar(10),
    quota_qty           int not null default 0,
    available_qty       int not null default 0,
    total_in_qty        int not null default 0,
    total_return_qty    int not null default 0,
    total_handling_qty  int not null default 0,
    last_in_qty         int not null default 0,
    last_return_qty     int not null default 0,
    last_handling_qty   int not null default 0,
    in_qty              int not null default 0,
    return_qty          int not null default 0,
    handling_qty        int not null default 0,
    checked_status      varchar(10) not null default '0',
    checked_by          varchar(50),
    checked_date        datetime,
    confirmed_by        varchar(50),
    confirmed_date      datetime
);

create table ixnetec_client_check (
    checked_id               int auto_increment primary key,
    project_code             varchar(20),
    client_code              varchar(20),
    checked_no               varchar(10),
    prev_checked_id          int not null default 0,
    prev_checked_no          varchar(10),
    last_in_qty              int not null default 0,
    last_return_qty          int not null default 0,
    last_handling_qty        int not null default 0,
    last_total_in_qty        int not null default 0,
    last_total_return_qty    int not null default 0,
    last_total_handling_qty  int not null default 0,
    this_in_qty              int not null default 0,
    this_return_qty          int not null default 0,
    this_handling_qty        int not null default 0,
    this_total_in_qty        int not null default 0,
    this_total_return_qty    int not null default 0,
    this_total_handling_qty  int not null default 0,
    checked_status           varchar(10) not null default '0',
    checked_by               varchar(50),
    checked_date             datetime,
    confirmed_by             varchar(50),
    confirmed_date           datetime
);

create table ixnetec_client_check_detail (
    project_code             varchar(20),
    checked_id               int,
    tray_code                varchar(20),
    last_in_qty              int not null default 0,
    last_return_qty          int not null default 0,
    last_handling_qty        int not null default 0,
    last_total_in_qty        int not null default 0,
    last_total_return_qty    int not null default 0,
    last_total_handling_qty  int not null default 0,
    this_in_qty              int not null default 0,
    this_return_qty          int not null default 0,
    this_handling_qty        int not null default 0,
    this_total_in_qty        int not null default 0,
    this_total_return_qty    int not null default 0,
    this_total_handling_qty  int not null default 0
);

create table ixnetec_inventory_daily (
    checked_id    int auto_increment primary key,
    project_code  varchar(20),
    checked_no    varchar(10),
    checked_date  datetime,
    checked_by    varchar(50)
);

create table ixnetec_inventory_daily_report (
    project_code        varchar(20),
    checked_no          varchar(10),
    tray_code           varchar(20),
    company_type        varchar(10),
    company_code        varchar(20),
    last_qty            int not null default 0,
    last_good_qty       int not null default 0,
    last_bad_qty        int not null default 0,
    today_in_qty        int not null default 0,
    today_in_good_qty   int not null default 0,
    today_in_bad_qty    int not null default 0,
    today_out_qty       int not null default 0,
    today_out_good_qty  int not null default 0,
    today_out_bad_qty   int not null default 0,
    total_qty           int not null default 0,
    total_good_qty      int not null default 0,
    total_bad_qty       int not null default 0,
    actual_qty          int not null default 0,
    actual_good_qty     int not null default 0,
    actual_bad_qty      int not null default 0,
    history_out         int not null default 0,
    history_in          int not null default 0
);

create table ixnetec_balance (
    balance_id      int auto_increment primary key,
    project_code    varchar(20),
    balance_date    datetime,
    init_date_flag  varchar(10),
    company_type    varchar(10),
    company_code    varchar(20),
    storage_fee     decimal(18,2) not null default 0,
    confirmed_flag  varchar(10)
);

create table ixnetec_balance_detail (
    project_code     varchar(20),
    balance_id       int,
    tray_code        varchar(20),
    last_remain_qty  int not null default 0,
    in_qty           int not null default 0,
    out_qty          int not null default 0,
    remain_qty       int not null default 0,
    unit_price       decimal(18,2) not null default 0,
    total_price      decimal(18,2) not null default 0
);

-- Parameter lists (type '' is the 全部 choice that getParameters(1, ...) puts first)
insert into ixnetec_parameter (type, seq, value, title) values
('', 0, '', '全部'),
('source_target', 1, 'F', '酒厂'),
('source_target', 2, 'W', '仓库'),
('source_target', 3, 'D', '配送'),
('source_target', 4, 'C', '经销商'),
('source_target', 5, 'T', '物流公司'),
('source_target', 6, 'P', '厂家'),
('source_target', 7, 'X', '生产线'),
('in_out_type', 1, '1', '直达'),
('in_out_type', 2, '2', '中转'),
('in_out_type', 3, '3', '中转在库'),
('in_out_type', 4, '4', '月台中转'),
('in_out_type', 5, '5', '返单'),
('mission_status', 1, '0', '录入'),
('mission_status', 2, '1', '发货确认'),
('mission_status', 3, '2', '收货确认'),
('mission_status', 4, '3', '返还确认'),
('mission_status', 5, '9', '完成确认'),
('mission_status', 6, '#', '作废'),
('return_status', 1, '0', '录入'),
('return_status', 2, '1', '发货确认'),
('return_status', 3, '2', '收货确认'),
('return_status', 4, '3', '返还确认'),
('return_status', 5, '9', '完成确认'),
('send_return', 1, 'S', '发货'),
('send_return', 2, 'R', '返还'),
('check_status', 1, '0', '未确认'),
('check_status', 2, '1', '已确认'),
('adjust_cause', 1, '1', '收货差异'),
('adjust_method', 1, '1', '按实收数量'),
('adjust_method', 2, '2', '赔偿'),
('adjust_type', 1, '0', '购入卡板'),
('adjust_type', 2, '1', '卡板报损'),
('adjust_status', 1, '0', '录入'),
('adjust_status', 2, '1', '已处理'),
('adjust_status', 3, '9', '已确认'),
('purchase_type', 1, '0', '采购'),
('consume_type', 1, '0', '报损'),
('consume_type', 2, '1', '盘亏'),
('consume_method', 1, '0', '赔偿'),
('consume_status', 1, '0', '未确认'),
('consume_status', 2, '1', '已确认'),
('tray_type', 1, 'C', '周转卡板');

-- One project (TTBSG), its companies and one administrator
insert into ixnetec_company (project_code, company_type, company_code, company_name, company_full_name) values
('TTBSG', 'F', 'TTBSG', '松岗厂', '松岗酒厂'),
('TTBSG', 'F', 'SGTPK', '托盘库', '松岗厂托盘库'),
('TTBSG', 'T', 'CA56', '远航货运', '远航货运有限公司');

insert into ixnetec_user (project_code, user_code, user_password, user_name, company_type, company_code, company_name, company_full_name, admin_flag) values
('TTBSG', 'admin', 'admin', '管理员', 'F', 'SGTPK', '托盘库', '松岗厂托盘库', 1);
