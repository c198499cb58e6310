-- Sample data for the SQL Server stand-in, dated relative to the moment it is loaded.
-- Today: 4 incoming calls and 5 drops, of which 2 replied within 30 minutes (a call-back
-- after 9 minutes, a new call after 9 minutes), 2 overdue (no reply, a call-back after 49
-- minutes) and 1 awaiting reply (dropped 9 minutes ago).
USE external_cdr
GO
INSERT INTO cdrmain (starttime, EndTime, CallerNum, TargetNum, targetwgnum, abntargettype, exitstate, queueduration) VALUES
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-120,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-115,getdate())), '13800001111', '4001', 3000, 0, 0, 10),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-100,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-96,getdate())), '13800002222', '4002', 3000, 0, 0, 8),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-20,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-17,getdate())), '13800003333', '4003', 3000, 0, 0, 5),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-90,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-89,getdate())), '013900001111', NULL, 3000, 1, 0, 40),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-80,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-78,getdate())), '4001', '13900001111', NULL, 0, 0, 0),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-100,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-99,getdate())), '13900002222', NULL, 3000, 0, 20, 35),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-10,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-9,getdate())), '13900003333', NULL, 3000, 1, 0, 50),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-70,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-69,getdate())), '13900004444', NULL, 3000, 2, 0, 25),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-60,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-55,getdate())), '13900004444', '4002', 3000, 0, 0, 6),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-150,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-149,getdate())), '13900005555', NULL, 3000, 1, 0, 30),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-100,getdate())), datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-97,getdate())), '4003', '013900005555', NULL, 0, 0, 0)
GO
-- Work-group summaries: two hours on the first day of this month and one hour today.
INSERT INTO WGSUMMARY (starttime, wgnum, numinwgcall, numinanswered, NumInAnsWithinSLT, numinabninq, DurInAbnQ, NumInAbnDuringRing, DurInAbnDuringRing, NumInAbnVmMsg, DurInAbnVmMsg, NumInAbnVmnoMsg, DurInAbnVmNoMsg, numinoverflow, DurInOverFlowQ) VALUES
(datediff(ss,'1970-01-01 08:00:00',dateadd(hh,9,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120)))), 3000, 20, 18, 15, 1, 40, 1, 12, 0, 0, 0, 0, 0, 0),
(datediff(ss,'1970-01-01 08:00:00',dateadd(hh,14,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120)))), 3000, 12, 9, 7, 2, 90, 0, 0, 1, 30, 0, 0, 0, 0),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-60,getdate())), 3000, 6, 5, 5, 1, 25, 0, 0, 0, 0, 0, 0, 0, 0),
(datediff(ss,'1970-01-01 08:00:00',dateadd(mi,-60,getdate())), 3001, 9, 9, 9, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)
GO
-- Orders: three of the first day of this month with their hand-off and first contact
-- (15, 35 and 25 minutes), and today's: one checking in, one being processed, one cancelled.
USE Card
GO
INSERT INTO Orders (OrderNumber, CreateTime, CheckInDate, OrderStatus, CancelTime) VALUES
('H0001', dateadd(hh,9,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), dateadd(dd,3,getdate()), '已确认', NULL),
('H0002', dateadd(hh,10,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), dateadd(dd,5,getdate()), '已确认', NULL),
('H0003', dateadd(hh,11,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), dateadd(dd,7,getdate()), '已取消', dateadd(hh,12,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120)))),
('H0004', dateadd(mi,-60,getdate()), cast(convert(varchar(10),getdate(),120) as datetime), '已确认', NULL),
('H0005', dateadd(mi,-30,getdate()), dateadd(dd,1,convert(varchar(10),getdate(),120)), '处理中', NULL),
('H0006', dateadd(dd,-2,getdate()), dateadd(dd,2,convert(varchar(10),getdate(),120)), '已取消', dateadd(mi,-20,getdate()))
GO
USE HotelMembers
GO
INSERT INTO OrderOperationHistory (OrderNumber, OperationTime, OperationTypeName, OperatorName) VALUES
('H0001', dateadd(mi,545,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), '交预订部', '张敏'),
('H0001', dateadd(mi,560,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), '联系客户', '李强'),
('H0002', dateadd(mi,605,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), '交预订部', '张敏'),
('H0002', dateadd(mi,640,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), '联系客户', '王芳'),
('H0003', dateadd(mi,662,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), '交确认部', '赵磊'),
('H0003', dateadd(mi,687,dateadd(dd,1-datepart(dd,getdate()),convert(varchar(10),getdate(),120))), '联系客户', '李强')
GO
-- Hotels of MTM (ExtraField5 set) and one that is not; country 37, hotel types category 8.
USE Hotels
GO
INSERT INTO Province (ID, Code, Name, CountryID) VALUES (1, 'GD', '广东', 37), (2, 'ZJ', '浙江', 37), (3, 'BJ', '北京', 37), (4, 'ON', 'Ontario', 38)
INSERT INTO City (ID, Code, Name, CountryID) VALUES (1, 'GZ', '广州', 37), (2, 'SZ', '深圳', 37), (3, 'HZ', '杭州', 37), (4, 'BJ', '北京', 37), (5, 'TO', 'Toronto', 38)
INSERT INTO Section (ID, Name, CityID) VALUES (1, '越秀区', 1), (2, '天河区', 1), (3, '西湖区', 3)
INSERT INTO Zone (ID, Name, CityID) VALUES (1, '环市东', 1), (2, '珠江新城', 1), (3, '武林广场', 3)
INSERT INTO Code (ID, AssistantCode, Name, CategoryID) VALUES (1, 'SW', '商务型', 8), (2, 'DJ', '度假型', 8), (3, 'JJ', '经济型', 8), (4, 'XYK', '信用卡', 9)
INSERT INTO Hotel (ID, NameCN, NameEN, ChineseSpell, ProvinceID, ProvinceName, CityID, CityName, SectionID, SectionName, ZoneID, ZoneName, CategoryID, OpenYear, FitmentYear, Address, Rank, RoomCount, Phone, Fax, Email, WebSite, ExtraField5) VALUES
(1, '白云宾馆', 'Baiyun Hotel', 'baiyunbinguan', 1, '广东', 1, '广州', 1, '越秀区', 1, '环市东', 1, '1976', '2008', '环市东路367号', 4, 700, '020-83333998', '020-83336498', 'info@baiyun.example', 'baiyun.example', 'MTM'),
(2, '花园酒店', 'Garden Hotel', 'huayuanjiudian', 1, '广东', 1, '广州', 1, '越秀区', 1, '环市东', 1, '1985', '2012', '环市东路368号', 5, 1000, '020-83338989', '020-83350467', 'info@garden.example', 'garden.example', 'MTM'),
(3, '深圳大酒店', 'Shenzhen Grand Hotel', 'shenzhendajiudian', 1, '广东', 2, '深圳', NULL, NULL, NULL, NULL, 3, '1990', '2010', '深南东路1号', 3, 300, '0755-82222222', NULL, NULL, NULL, 'MTM'),
(4, '西湖国宾馆', 'West Lake State Guest House', 'xihuguobinguan', 2, '浙江', 3, '杭州', 3, '西湖区', 3, '武林广场', 2, '1953', '2011', '杨公堤18号', 5, 200, '0571-87979889', NULL, NULL, NULL, 'MTM'),
(5, '北京饭店', 'Beijing Hotel', 'beijingfandian', 3, '北京', 4, '北京', NULL, NULL, NULL, NULL, 1, '1900', '2007', '东长安街33号', 5, 800, '010-65137766', NULL, NULL, NULL, NULL)
GO
